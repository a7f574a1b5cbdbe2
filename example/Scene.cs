// The start's scene: the objects that Game's public fields name, as the Unity scene holds them.
using System;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Builds, in code, the objects and components that Game expects in its public fields, then renders
/// the visible UI tree as text for the console.
/// </summary>
public class Scene
{
    public GameObject Root; // the UI root: what the screen shows
    public Game Game;

    // Builds the scene, adds Game to it and runs Awake and Start.
    public static Scene Build()
    {
        // Must run first: each new GameObject registers itself with Engine, so objects from an
        // earlier scene would otherwise still be found and updated.
        Engine.NewScene();
        var scene = new Scene { Root = new GameObject("Canvas") };
        Transform root = scene.Root.transform;
        // Objects under this inactive parent are skipped by Screen, and FindGameObjectsWithTag
        // does not find them, because it requires activeInHierarchy; Instantiate's copies go to
        // the scene root with their own active flag, so clones of these templates are shown.
        var prefabs = new GameObject("Prefabs"); // the templates: neither drawn nor found
        prefabs.SetActive(false);
        // Added as a component so it joins Engine's behaviours; this must happen before
        // Engine.Start for Game's Awake and Start to run.
        Game game = scene.Game = new GameObject("Game").AddComponent<Game>();

        game.Title = Add<Animator>("Title", root);
        game.ButtonPlay = Add<Animator>("ButtonPlay", root);
        game.ButtonWhat = Add<Animator>("ButtonWhat", root);
        game.ButtonSetting = Add<Animator>("ButtonSetting", root);
        game.ButtonNoAds = Add<Animator>("ButtonNoAds", root);

        game.ScoreText = Add<Text>("ScoreText", root, false);
        game.ScoreText.text = "0";
        game.ScoreRecordText = Add<Text>("ScoreRecordText", root);
        game.StarScoreText = Add<Text>("StarScoreText", root);
        game.StarImage = AddImage("StarImage", root, true, new Sprite { name = "star" });

        var chance = new Sprite { name = "chance" };
        // Five hidden images share one sprite; chances[0] becomes Shans1 and so on in order.
        GameObject[] chances = Enumerable.Range(1, 5).Select(k => AddImage("Shans" + k, root, false, chance).gameObject).ToArray();
        (game.Shans1, game.Shans2, game.Shans3, game.Shans4, game.Shans5) = (chances[0], chances[1], chances[2], chances[3], chances[4]);

        game.DefaultSprite = new Sprite { name = "blank" };
        Animator[] icons = Enumerable.Range(1, 6).Select(k => Add<Animator>("Icon" + k + "Letter", root, false)).ToArray();
        (game.Icon1Letter, game.Icon2Letter, game.Icon3Letter, game.Icon4Letter, game.Icon5Letter, game.Icon6Letter) = (icons[0], icons[1], icons[2], icons[3], icons[4], icons[5]);
        // Each guess icon's Image sits on the same hidden object as its Animator and starts with
        // the blank sprite.
        game.IconLetter = icons.Select(icon => AddImage(icon.gameObject, game.DefaultSprite)).ToArray();
        game.animFailed = Add<Animator>("animFailed", root, false);

        Text failed = Add<Text>("FailedPanel", root, false);
        failed.text = "Failed";
        game.FailedPanel = failed.gameObject;

        // SkinsPanel has no Text or Image of its own, so Draw prints it only while it is active
        // and one of its children is shown.
        game.SkinsPanel = new GameObject("SkinsPanel");
        game.SkinsPanel.transform.parent = root;
        game.SkinsPanel.SetActive(false);
        game.StarScoreText2 = Add<Text>("StarScoreText2", game.SkinsPanel.transform);
        // Sprites("") names the plain sprites "a" to "z", and the key templates below take these
        // names, which is what HasKey compares against.
        game.LettersSprite = Sprites("");
        (game.LettersGreenSprite, game.IconGreenLetter, game.GreenSkins) = (Sprites("green "), Shop("green ", game), new int[26]);
        (game.LettersRedSprite, game.IconRedLetter, game.RedSkins) = (Sprites("red "), Shop("red ", game), new int[26]);
        (game.LettersBlueSprite, game.IconBlueLetter, game.BlueSkins) = (Sprites("blue "), Shop("blue ", game), new int[26]);
        (game.LettersGoldSprite, game.IconGoldLetter, game.GoldSkins) = (Sprites("gold "), Shop("gold ", game), new int[26]);

        game.canvas2 = Add("canvas2", root);
        game.SpawnText = Add("SpawnText", root);
        // Words are spawned at y = 5 and keys at y = -4; the tests expect a new word at exactly y
        // = 5.
        game.SpawnText.transform.position = new Vector3(0f, 5f, 0f);
        game.SpawnKeyDawn = Add("SpawnKeyDawn", root);
        game.SpawnKeyDawn.transform.position = new Vector3(0f, -4f, 0f);
        game.Pidf = Add("Pidf", root);
        game.Pidf1 = Add("Pidf1", root);

        // The play canvas template and the word Text live under the hidden prefabs, so only the
        // copies are shown.
        game.canvas1 = Add("PlayCanvas", prefabs.transform);
        game.Text2 = Add<Text>("Word", prefabs.transform);
        game.Letters = game.LettersSprite.Select(sprite => AddImage(sprite.name, prefabs.transform, true, sprite).gameObject).ToArray();
        foreach (GameObject key in game.Letters)
            key.tag = "Pidar";
        // Fixed capacities: 1000 word slots and 20 key slots in each of the two rows.
        game.Text1 = new Text[1000];
        game.Key = new GameObject[20];
        game.Key1 = new GameObject[20];

        // Runs Awake on every behaviour and then Start, once all fields above are filled in.
        Engine.Start();
        return scene;
    }

    static GameObject Add(string name, Transform parent, bool active = true)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.parent = parent;
        gameObject.SetActive(active);
        return gameObject;
    }

    static T Add<T>(string name, Transform parent, bool active = true) where T : Component, new() => Add(name, parent, active).AddComponent<T>();

    static Image AddImage(string name, Transform parent, bool active, Sprite sprite) => AddImage(Add(name, parent, active), sprite);

    static Image AddImage(GameObject gameObject, Sprite sprite)
    {
        Image image = gameObject.AddComponent<Image>();
        image.sprite = sprite;
        return image;
    }

    /// <summary>
    /// The prefix already ends in a space, so "red " with k = 2 gives "red c".
    /// </summary>
    static Sprite[] Sprites(string colour) => Enumerable.Range(0, 26).Select(k => new Sprite { name = colour + (char)('a' + k) }).ToArray();

    // The shop icons of one colour, blank until bought.
    static Image[] Shop(string colour, Game game) => Enumerable.Range(0, 26).Select(k => AddImage(colour + (char)('a' + k), game.SkinsPanel.transform, true, game.DefaultSprite)).ToArray();

    // What is on the play canvas: the words and keys of the round, none outside a round.
    public Transform[] OnCanvas() => Game.canvas ? Enumerable.Range(0, Game.canvas.transform.childCount).Select(k => Game.canvas.transform.GetChild(k)).ToArray() : new Transform[0];

    // True when a key for that letter is on the play canvas.
    public bool HasKey(int letter) => OnCanvas().Any(key => key.gameObject.name == Game.Letters[letter].name + "(Clone)");

    // Every object shown under the UI root: a Text's text, an Image's sprite, and where words and keys are.
    public string Screen()
    {
        var screen = new StringBuilder();
        // The root "Canvas" itself is not printed; its children are drawn at depth 0.
        for (int k = 0; k < Root.transform.childCount; k++)
            Draw(Root.transform.GetChild(k), 0, screen);
        return screen.ToString();
    }

    /// <summary>
    /// Appends one indented line for the object and its subtree, and returns whether anything there
    /// has a Text or an Image; an inactive object is skipped along with all its children.
    /// </summary>
    static bool Draw(Transform transform, int depth, StringBuilder screen)
    {
        if (!transform.gameObject.activeSelf)
            return false;
        Text text = transform.GetComponent<Text>();
        Image image = transform.GetComponent<Image>();
        // The length is recorded so that, if nothing turns out to be shown, the lines already
        // appended can be cut off.
        int start = screen.Length;
        screen.Append(' ', 2 * depth).Append(transform.gameObject.name);
        if (text)
            screen.Append(": ").Append(text.text);
        if (image)
            screen.Append(" [").Append(image.sprite.name).Append(']');
        // Keys and word texts also print their position to two decimals, with an invariant format
        // so the decimal point never changes.
        if (transform.tag == "Pidar" || transform.tag == "PidarText")
            screen.Append(FormattableString.Invariant($" at ({transform.position.x:0.00}, {transform.position.y:0.00})"));
        screen.AppendLine();
        bool shown = text || image;
        for (int k = 0; k < transform.childCount; k++)
            shown |= Draw(transform.GetChild(k), depth + 1, screen);
        // An object without Text or Image is kept only as the heading of a shown descendant; for
        // example an empty SpawnText is removed, while canvas2 stays when a play canvas holding
        // keys is under it.
        if (!shown)
            screen.Length = start;
        return shown;
    }
}
