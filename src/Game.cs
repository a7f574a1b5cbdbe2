/*
 * Runs a letter-tapping word game on Unity UI. During a round one coroutine spawns a six-letter
 * word every 12 seconds, and two others spawn a letter key each second in two drifting rows; every
 * third key is a letter the oldest unsolved word still needs. Taps go to ClickOnButtonLetter,
 * which fills matching positions, scores solved words or spends one of five chances. The fifth
 * miss calls LoserPlayer, which destroys the round canvas and resets word state. A save loop
 * stores record, stars and per-letter skin states every second, and shop handlers spend stars on
 * skins. Rewarded ads add stars or restart a round.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections;

/// <summary>
/// All round, score and skin state lives in fields shared by Unity callbacks, UI button handlers
/// and four coroutines. Everything runs on the main thread, so coroutines only interleave at their
/// yield points, and a handler never runs in the middle of a spawner step.
/// </summary>
public class Game : MonoBehaviour
{
    /// <summary>
    /// Points for solved words in the current run. ClickOnButtonLetter adds 1 per solved word, and
    /// only BackToMenu clears it, so a run continued through SecondChance keeps its score.
    /// </summary>
    public int Score; // Score
    /// <summary>
    /// Shown by ClickPlay and hidden by BackToMenu; its text changes when a word is solved and when
    /// BackToMenu zeroes the score.
    /// </summary>
    public Text ScoreText; // Score Letter
    /// <summary>
    /// Star currency: plus 1 per solved word and plus 20 per finished rewarded ad, minus 5, 20, 50
    /// or 200 per skin selection. It is loaded in Awake and written back every second by Saving.
    /// </summary>
    public int StarScore; // ЗВЕЗДЫ
    /// <summary>
    /// Both star labels always get the same value, from Saving every second and from
    /// ClickOnButtonLetter when a word is solved.
    /// </summary>
    public Text StarScoreText; // ЗВЕЗДЫ Текст
    public Text StarScoreText2; // ЗВЕЗДЫ Текст2
    /// <summary>
    /// Hidden and shown together with the skins panel by SkinsPanelActive.
    /// </summary>
    public Image StarImage; // ЗВЕЗДЫ Текст спрайт

    /// <summary>
    /// Best score. It is loaded in Awake, raised to Score by Saving and by LoserPlayer, and stored
    /// under the same key it is read from.
    /// </summary>
    public int ScoreRecord;
    /// <summary>
    /// Visible in the menu and hidden during a round; Saving and LoserPlayer set it to "Best:"
    /// followed by the record.
    /// </summary>
    public Text ScoreRecordText;

    /// <summary>
    /// Five chance indicators. ShansProverka hides Shans1 on the first miss, Shans2 on the second
    /// and so on, and ClickPlay shows all five again.
    /// </summary>
    public GameObject Shans1;
    public GameObject Shans2;
    public GameObject Shans3;
    public GameObject Shans4;
    public GameObject Shans5;

    /// <summary>
    /// ClickPlay sets these animators' bools to false; LoserPlayer sets the icon and failed bools
    /// to true, and BackToMenu sets the menu exit bools to true.
    /// </summary>
    public Animator Title;
    public Animator ButtonPlay;
    public Animator ButtonWhat;
    public Animator ButtonSetting;
    public Animator ButtonNoAds;
    public Animator Icon1Letter;
    public Animator Icon2Letter;
    public Animator Icon3Letter;
    public Animator Icon4Letter;
    public Animator Icon5Letter;
    public Animator Icon6Letter;
    public Animator animFailed;

    public Vector2 DirectionWord;
    /// <summary>
    /// Word texts are instantiated at this position, then the anchor and inset calls in GamePlay
    /// set their final rect inside the round canvas.
    /// </summary>
    public GameObject SpawnText; // точка спавна текста
    /// <summary>
    /// Both key spawners instantiate at this position before their rect calls place the key in its
    /// row.
    /// </summary>
    public GameObject SpawnKeyDawn; // точка спавна клавиш снизу
    /// <summary>
    /// Holds the live round canvas, a copy of canvas1 that ClickPlay creates under canvas2. Every
    /// word and key is parented to it, so Destroy(canvas) in LoserPlayer removes them together with
    /// it.
    /// </summary>
    public GameObject canvas;
    public GameObject canvas1;
    public GameObject canvas2;
    public GameObject SkinsPanel; // Панель выбора скинов
    /// <summary>
    /// Key prefabs indexed by letter code 0..25, the same codes the word tables hold: 0 is 'a' and
    /// 25 is 'z'. At least 26 entries are needed, because the spawners draw Range(0, 26).
    /// </summary>
    public GameObject[] Letters;
    /// <summary>
    /// The sprite shown in IconLetter when a letter is guessed, indexed by letter code. Skin
    /// application overwrites entries, so each entry holds the skin last applied to that letter.
    /// </summary>
    public Sprite[] LettersSprite;

    /// <summary>
    /// Each colour has three parallel arrays indexed by letter code: the skin sprites, the shop
    /// icons they are shown on, and the per-letter state that Awake loads and Saving writes.
    /// </summary>
    public Sprite[] LettersGreenSprite; // ЗЕЛЕНЫЙ Скин
    public Image[] IconGreenLetter; // ЗЕЛЕНЫЙ Картинка для скинов
    /// <summary>
    /// The click handlers write only 2, or 1 when demoting a colour that was at 2, so a state of 0
    /// changes only by buying.
    /// </summary>
    public int[] GreenSkins; // ЗЕЛЕНЫЕ Сохранения выбраных скинов

    public Sprite[] LettersRedSprite; // КРАСНЫЙ Скин
    public Image[] IconRedLetter; // КРАСНЫЙ Картинка для скинов
    public int[] RedSkins; // КРАСНЫЕ Сохранения выбранных скинов

    public Sprite[] LettersBlueSprite; // СИНИЙ Скин
    public Image[] IconBlueLetter; // СИНИЙ Картинка для скинов
    public int[] BlueSkins; // СИНИЕ Сохранения выбранных скинов
    
    public Sprite[] LettersGoldSprite; // ЗОЛОТЫЕ Скин   
    public Image[] IconGoldLetter; // ЗОЛОТЫЕ Картинка для скинов
    public int[] GoldSkins; // ЗОЛОТЫЕ Сохранения выбранных скинов

    /// <summary>
    /// Restores the six IconLetter slots after a solved word or a loss.
    /// </summary>
    public Sprite DefaultSprite; // дефолтный спрайт букв
    /// <summary>
    /// Six slots, one per word position: slot 0 belongs to Word1, slot 5 to Word6. A slot shows the
    /// skin sprite of the tapped letter once its position is filled.
    /// </summary>
    public Image[] IconLetter; // результат угадывания буквы
    /// <summary>
    /// A ring of word texts with the newest in slot i-1. LoserPlayer replaces the whole array with
    /// 1000 empty slots, which drops the references to the destroyed texts.
    /// </summary>
    public Text[] Text1; // Английское слово сверху
    /// <summary>
    /// Template that GamePlay instantiates once per word.
    /// </summary>
    public Text Text2; // Шаблон Английского слова
    /// <summary>
    /// Left-row key slots, used as a ring over indices 1..16 by GamePlay2 and ClearKey; the
    /// spawners never write index 0. Key1 is the same for the right row.
    /// </summary>
    public GameObject[] Key; // Клавиши снизу
    public GameObject[] Key1; // Клавиши снизу
    /// <summary>
    /// Letter codes of the word GamePlay is building. The six RandomzWorldNCode methods fill
    /// entries 0..5, and GamePlay then copies them into the word tables.
    /// </summary>
    int[] RandomzWorld; // рандом английского слова сверху
    /// <summary>
    /// Word1..Word6 hold the codes of positions 1..6 and are indexed by word number, so the third
    /// letter of word k is Word3[k]. Start and LoserPlayer size them to 1000 entries.
    /// </summary>
    int[] Word1;
    int[] Word2;
    int[] Word3;
    int[] Word4;
    int[] Word5;
    int[] Word6;
    /// <summary>
    /// Shown by LoserPlayer, and hidden by BackToMenu or by a SecondChance ad that plays to the
    /// end.
    /// </summary>
    public GameObject FailedPanel; // Панель поражения
    public Text ScoreText2; // Счет Текст
    /// <summary>
    /// Text1 ring counter. It is 0 after a reset and then runs 1..1000, wrapping back to 1; the
    /// newest word sits in slot i-1.
    /// </summary>
    int i; // Счетчик Английского слова сверху
    /// <summary>
    /// Scratch letter code for the key being spawned. Both spawners share it, but each sets it and
    /// uses it with no yield in between, so neither sees the other's value.
    /// </summary>
    int rand; // Счетчик клавиш снизу (рандом клавиш снизу)
    /// <summary>
    /// Slot of the newest left-row key, 1..16. GamePlay2 sets it to 0 when it starts, so the first
    /// key goes into slot 1.
    /// </summary>
    int n; // Счетчик клавиш снизу (Справа налево)
    /// <summary>
    /// The same role for the right row, reset by GamePlay3.
    /// </summary>
    int f; // Счетчик клавиш снизу (Слева направо)
    int l; // Счетчик созданных клавиш снизу
    /// <summary>
    /// Pidf is put into a left-row slot in place of a destroyed key, and PidfClear briefly holds
    /// the key being destroyed.
    /// </summary>
    public GameObject Pidf; // Клавиша снизу (левая)
    public GameObject PidfClear; // Чистка клавиши снизу (левая)
    /// <summary>
    /// The right-row counterparts, used by ClearKey1.
    /// </summary>
    public GameObject Pidf1; // Клавиша снизу(правая)
    public GameObject PidfClear1; // Чистка клавиши снизу (правая)
    public GameObject Pidf2; // Чистка клавиши снизу (12,6 клавиши)
    /// <summary>
    /// Number of words spawned this round, and so the table index the next word will get. Only
    /// LoserPlayer sets it back to 0.
    /// </summary>
    int indexWord; // Переменная английского слова (отвечает за присваивания каждому слову свои ячейки массива)
    int Keyn; // Переменная для клавиш снизу
    /// <summary>
    /// Index of the oldest unsolved word, the only word taps are checked against. It rises by one
    /// per solved word, so words are solved strictly in spawn order.
    /// </summary>
    int currentWord; // Переменная для результата угадывания слова
    /// <summary>
    /// Positions of the current word filled so far, 0..6; reaching 6 solves the word.
    /// </summary>
    int guessedCount; // Переменная для условия победы
    /// <summary>
    /// guessed1..guessed6 mark filled positions 1..6. The spawners read them to choose which needed
    /// letter to offer, and a tap never refills a position already marked.
    /// </summary>
    bool guessed1; // Переменная для условия победы
    bool guessed2; // Переменная для условия победы
    bool guessed3; // Переменная для условия победы
    bool guessed4; // Переменная для условия победы
    bool guessed5; // Переменная для условия победы
    bool guessed6; // Переменная для условия победы
    /// <summary>
    /// Misses in the current round. The fifth miss ends the round and sets it back to 0.
    /// </summary>
    int Shans; // Переменная для Шанса

    /// <summary>
    /// Runs before Start, so the states are in memory before the first pass of Saving writes them
    /// back. If that loop ran first, it would overwrite the saved states with whatever the arrays
    /// held.
    /// </summary>
    void Awake() // Считываае кеширование при включении приложения, загруажает все очки и выбранные скины и т.д.
    {
        // PlayerPrefs.GetInt returns 0 for a key that was never written, so a first launch starts
        // with no record, no stars and every skin at state 0.
        ScoreRecord = PlayerPrefs.GetInt("ScoreRecord");
        StarScore = PlayerPrefs.GetInt("StarScore");

        // Обязательно сохранения создавать в размерах массива!!! ( Обязательно Словарь обновлять сохранений при добавлении или убавлении обьекта !!! )

        GreenSkins[0] = PlayerPrefs.GetInt("GreenSkins0");
        // Skin keys are the array name followed by the letter index, exactly as Saving writes
        // them. Each skin array needs at least 26 entries, or these reads throw
        // IndexOutOfRangeException.
        GreenSkins[1] = PlayerPrefs.GetInt("GreenSkins1");
        GreenSkins[2] = PlayerPrefs.GetInt("GreenSkins2");
        GreenSkins[3] = PlayerPrefs.GetInt("GreenSkins3");
        GreenSkins[4] = PlayerPrefs.GetInt("GreenSkins4");
        GreenSkins[5] = PlayerPrefs.GetInt("GreenSkins5");
        GreenSkins[6] = PlayerPrefs.GetInt("GreenSkins6");
        GreenSkins[7] = PlayerPrefs.GetInt("GreenSkins7");
        GreenSkins[8] = PlayerPrefs.GetInt("GreenSkins8");
        GreenSkins[9] = PlayerPrefs.GetInt("GreenSkins9");
        GreenSkins[10] = PlayerPrefs.GetInt("GreenSkins10");
        GreenSkins[11] = PlayerPrefs.GetInt("GreenSkins11");
        GreenSkins[12] = PlayerPrefs.GetInt("GreenSkins12");
        GreenSkins[13] = PlayerPrefs.GetInt("GreenSkins13");
        GreenSkins[14] = PlayerPrefs.GetInt("GreenSkins14");
        GreenSkins[15] = PlayerPrefs.GetInt("GreenSkins15");
        GreenSkins[16] = PlayerPrefs.GetInt("GreenSkins16");
        GreenSkins[17] = PlayerPrefs.GetInt("GreenSkins17");
        GreenSkins[18] = PlayerPrefs.GetInt("GreenSkins18");
        GreenSkins[19] = PlayerPrefs.GetInt("GreenSkins19");
        GreenSkins[20] = PlayerPrefs.GetInt("GreenSkins20");
        GreenSkins[21] = PlayerPrefs.GetInt("GreenSkins21");
        GreenSkins[22] = PlayerPrefs.GetInt("GreenSkins22");
        GreenSkins[23] = PlayerPrefs.GetInt("GreenSkins23");
        GreenSkins[24] = PlayerPrefs.GetInt("GreenSkins24");
        GreenSkins[25] = PlayerPrefs.GetInt("GreenSkins25");

        // Red, blue and gold are loaded with the same key pattern as green.
        RedSkins[0] = PlayerPrefs.GetInt("RedSkins0");
        RedSkins[1] = PlayerPrefs.GetInt("RedSkins1");
        RedSkins[2] = PlayerPrefs.GetInt("RedSkins2");
        RedSkins[3] = PlayerPrefs.GetInt("RedSkins3");
        RedSkins[4] = PlayerPrefs.GetInt("RedSkins4");
        RedSkins[5] = PlayerPrefs.GetInt("RedSkins5");
        RedSkins[6] = PlayerPrefs.GetInt("RedSkins6");
        RedSkins[7] = PlayerPrefs.GetInt("RedSkins7");
        RedSkins[8] = PlayerPrefs.GetInt("RedSkins8");
        RedSkins[9] = PlayerPrefs.GetInt("RedSkins9");
        RedSkins[10] = PlayerPrefs.GetInt("RedSkins10");
        RedSkins[11] = PlayerPrefs.GetInt("RedSkins11");
        RedSkins[12] = PlayerPrefs.GetInt("RedSkins12");
        RedSkins[13] = PlayerPrefs.GetInt("RedSkins13");
        RedSkins[14] = PlayerPrefs.GetInt("RedSkins14");
        RedSkins[15] = PlayerPrefs.GetInt("RedSkins15");
        RedSkins[16] = PlayerPrefs.GetInt("RedSkins16");
        RedSkins[17] = PlayerPrefs.GetInt("RedSkins17");
        RedSkins[18] = PlayerPrefs.GetInt("RedSkins18");
        RedSkins[19] = PlayerPrefs.GetInt("RedSkins19");
        RedSkins[20] = PlayerPrefs.GetInt("RedSkins20");
        RedSkins[21] = PlayerPrefs.GetInt("RedSkins21");
        RedSkins[22] = PlayerPrefs.GetInt("RedSkins22");
        RedSkins[23] = PlayerPrefs.GetInt("RedSkins23");
        RedSkins[24] = PlayerPrefs.GetInt("RedSkins24");
        RedSkins[25] = PlayerPrefs.GetInt("RedSkins25");

        BlueSkins[0] = PlayerPrefs.GetInt("BlueSkins0");
        BlueSkins[1] = PlayerPrefs.GetInt("BlueSkins1");
        BlueSkins[2] = PlayerPrefs.GetInt("BlueSkins2");
        BlueSkins[3] = PlayerPrefs.GetInt("BlueSkins3");
        BlueSkins[4] = PlayerPrefs.GetInt("BlueSkins4");
        BlueSkins[5] = PlayerPrefs.GetInt("BlueSkins5");
        BlueSkins[6] = PlayerPrefs.GetInt("BlueSkins6");
        BlueSkins[7] = PlayerPrefs.GetInt("BlueSkins7");
        BlueSkins[8] = PlayerPrefs.GetInt("BlueSkins8");
        BlueSkins[9] = PlayerPrefs.GetInt("BlueSkins9");
        BlueSkins[10] = PlayerPrefs.GetInt("BlueSkins10");
        BlueSkins[11] = PlayerPrefs.GetInt("BlueSkins11");
        BlueSkins[12] = PlayerPrefs.GetInt("BlueSkins12");
        BlueSkins[13] = PlayerPrefs.GetInt("BlueSkins13");
        BlueSkins[14] = PlayerPrefs.GetInt("BlueSkins14");
        BlueSkins[15] = PlayerPrefs.GetInt("BlueSkins15");
        BlueSkins[16] = PlayerPrefs.GetInt("BlueSkins16");
        BlueSkins[17] = PlayerPrefs.GetInt("BlueSkins17");
        BlueSkins[18] = PlayerPrefs.GetInt("BlueSkins18");
        BlueSkins[19] = PlayerPrefs.GetInt("BlueSkins19");
        BlueSkins[20] = PlayerPrefs.GetInt("BlueSkins20");
        BlueSkins[21] = PlayerPrefs.GetInt("BlueSkins21");
        BlueSkins[22] = PlayerPrefs.GetInt("BlueSkins22");
        BlueSkins[23] = PlayerPrefs.GetInt("BlueSkins23");
        BlueSkins[24] = PlayerPrefs.GetInt("BlueSkins24");
        BlueSkins[25] = PlayerPrefs.GetInt("BlueSkins25");

        GoldSkins[0] = PlayerPrefs.GetInt("GoldSkins0");
        GoldSkins[1] = PlayerPrefs.GetInt("GoldSkins1");
        GoldSkins[2] = PlayerPrefs.GetInt("GoldSkins2");
        GoldSkins[3] = PlayerPrefs.GetInt("GoldSkins3");
        GoldSkins[4] = PlayerPrefs.GetInt("GoldSkins4");
        GoldSkins[5] = PlayerPrefs.GetInt("GoldSkins5");
        GoldSkins[6] = PlayerPrefs.GetInt("GoldSkins6");
        GoldSkins[7] = PlayerPrefs.GetInt("GoldSkins7");
        GoldSkins[8] = PlayerPrefs.GetInt("GoldSkins8");
        GoldSkins[9] = PlayerPrefs.GetInt("GoldSkins9");
        GoldSkins[10] = PlayerPrefs.GetInt("GoldSkins10");
        GoldSkins[11] = PlayerPrefs.GetInt("GoldSkins11");
        GoldSkins[12] = PlayerPrefs.GetInt("GoldSkins12");
        GoldSkins[13] = PlayerPrefs.GetInt("GoldSkins13");
        GoldSkins[14] = PlayerPrefs.GetInt("GoldSkins14");
        GoldSkins[15] = PlayerPrefs.GetInt("GoldSkins15");
        GoldSkins[16] = PlayerPrefs.GetInt("GoldSkins16");
        GoldSkins[17] = PlayerPrefs.GetInt("GoldSkins17");
        GoldSkins[18] = PlayerPrefs.GetInt("GoldSkins18");
        GoldSkins[19] = PlayerPrefs.GetInt("GoldSkins19");
        GoldSkins[20] = PlayerPrefs.GetInt("GoldSkins20");
        GoldSkins[21] = PlayerPrefs.GetInt("GoldSkins21");
        GoldSkins[22] = PlayerPrefs.GetInt("GoldSkins22");
        GoldSkins[23] = PlayerPrefs.GetInt("GoldSkins23");
        GoldSkins[24] = PlayerPrefs.GetInt("GoldSkins24");
        GoldSkins[25] = PlayerPrefs.GetInt("GoldSkins25");
    }

    /// <summary>
    /// These allocations must happen before any round, because the spawners and ClickOnButtonLetter
    /// index the word tables and GamePlay writes RandomzWorld.
    /// </summary>
    void Start() // Инициализация рекламы и массивов слов
    {
        // The second argument turns test mode off, so real ads are requested.
        Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", false);

        // New int arrays hold zeros, which is letter code 0. ClickOnButtonLetter's guard keeps
        // taps from reading entries no word has filled yet.
        RandomzWorld = new int[6];
        Word1 = new int[1000];
        Word2 = new int[1000];
        Word3 = new int[1000];
        Word4 = new int[1000];
        Word5 = new int[1000];
        Word6 = new int[1000];

        // The save loop starts here and is restarted by LoserPlayer after StopAllCoroutines. It
        // runs in menus and rounds alike.
        StartCoroutine(Saving());
    }

    /// <summary>
    /// Each pass writes the record, the stars and all 104 skin states (4 colours by 26 letters),
    /// refreshes their labels and reapplies selected skins. The shop and ad handlers only change
    /// fields and rely on this loop to store them and to update the star labels.
    /// </summary>
    IEnumerator Saving() // Сохранения Получаемых очков с игрового процесса, получаемых очков и звёзд
    {
        while (true)
        {
            // The record is written before the comparison below, so a new best reached now is
            // stored on the next pass, one second later.
            PlayerPrefs.SetInt("ScoreRecord", ScoreRecord);  // Сохранение всех очков
            ScoreRecordText.text = "Best:" + ScoreRecord;

            if (Score > ScoreRecord) // Если текущий игровой счет больше лучшего то рекорд будет на уровне текущего игрового счета и в тесте рекордов так же
            {
                ScoreRecord = Score; // Присвоить рекорд тактягому же текущему игровому счету
                ScoreRecordText.text = "Best:" + ScoreRecord; // Поменять счет рекорда через вывод в тексте на нужный счет
            }

            PlayerPrefs.SetInt("StarScore", StarScore); // Сохранить получаемые звезды
            // Purchases and ad rewards change StarScore only, so these lines are what make their
            // results visible on the star labels.
            StarScoreText.text = "" + StarScore;
            StarScoreText2.text = "" + StarScore;

            // ЗЕЛЕНОЕ Сохранение переключения скинов!
            // Скины если не покупать или не выбирать то будут прозрачными
            /* 0 - не куплено, 1 куплено, но не выбрано, 2 выбрано */

            PlayerPrefs.SetInt("GreenSkins0", GreenSkins[0]);
            // A state of 1 or 2 shows the green sprite on the shop icon, while state 0 leaves the
            // icon as it is. SavingGreen then acts only for the selected state.
            if (GreenSkins[0] >= 1)
            {
                IconGreenLetter[0].sprite = LettersGreenSprite[0];
                SavingGreen(0);
            }
            PlayerPrefs.SetInt("GreenSkins1", GreenSkins[1]);
            if (GreenSkins[1] >= 1)
            {
                IconGreenLetter[1].sprite = LettersGreenSprite[1];
                SavingGreen(1);
            }
            PlayerPrefs.SetInt("GreenSkins2", GreenSkins[2]);
            if (GreenSkins[2] >= 1)
            {
                IconGreenLetter[2].sprite = LettersGreenSprite[2];
                SavingGreen(2);
            }
            PlayerPrefs.SetInt("GreenSkins3", GreenSkins[3]);
            if (GreenSkins[3] >= 1)
            {
                IconGreenLetter[3].sprite = LettersGreenSprite[3];
                SavingGreen(3);
            }
            PlayerPrefs.SetInt("GreenSkins4", GreenSkins[4]);
            if (GreenSkins[4] >= 1)
            {
                IconGreenLetter[4].sprite = LettersGreenSprite[4];
                SavingGreen(4);
            }
            PlayerPrefs.SetInt("GreenSkins5", GreenSkins[5]);
            if (GreenSkins[5] >= 1)
            {
                IconGreenLetter[5].sprite = LettersGreenSprite[5];
                SavingGreen(5);
            }
            PlayerPrefs.SetInt("GreenSkins6", GreenSkins[6]);
            if (GreenSkins[6] >= 1)
            {
                IconGreenLetter[6].sprite = LettersGreenSprite[6];
                SavingGreen(6);
            }
            PlayerPrefs.SetInt("GreenSkins7", GreenSkins[7]);
            if (GreenSkins[7] >= 1)
            {
                IconGreenLetter[7].sprite = LettersGreenSprite[7];
                SavingGreen(7);
            }
            PlayerPrefs.SetInt("GreenSkins8", GreenSkins[8]);
            if (GreenSkins[8] >= 1)
            {
                IconGreenLetter[8].sprite = LettersGreenSprite[8];
                SavingGreen(8);
            }
            PlayerPrefs.SetInt("GreenSkins9", GreenSkins[9]);
            if (GreenSkins[9] >= 1)
            {
                IconGreenLetter[9].sprite = LettersGreenSprite[9];
                SavingGreen(9);
            }
            PlayerPrefs.SetInt("GreenSkins10", GreenSkins[10]);
            if (GreenSkins[10] >= 1)
            {
                IconGreenLetter[10].sprite = LettersGreenSprite[10];
                SavingGreen(10);
            }
            PlayerPrefs.SetInt("GreenSkins11", GreenSkins[11]);
            if (GreenSkins[11] >= 1)
            {
                IconGreenLetter[11].sprite = LettersGreenSprite[11];
                SavingGreen(11);
            }
            PlayerPrefs.SetInt("GreenSkins12", GreenSkins[12]);
            if (GreenSkins[12] >= 1)
            {
                IconGreenLetter[12].sprite = LettersGreenSprite[12];
                SavingGreen(12);
            }
            PlayerPrefs.SetInt("GreenSkins13", GreenSkins[13]);
            if (GreenSkins[13] >= 1)
            {
                IconGreenLetter[13].sprite = LettersGreenSprite[13];
                SavingGreen(13);
            }
            PlayerPrefs.SetInt("GreenSkins14", GreenSkins[14]);
            if (GreenSkins[14] >= 1)
            {
                IconGreenLetter[14].sprite = LettersGreenSprite[14];
                SavingGreen(14);
            }
            PlayerPrefs.SetInt("GreenSkins15", GreenSkins[15]);
            if (GreenSkins[15] >= 1)
            {
                IconGreenLetter[15].sprite = LettersGreenSprite[15];
                SavingGreen(15);
            }
            PlayerPrefs.SetInt("GreenSkins16", GreenSkins[16]);
            if (GreenSkins[16] >= 1)
            {
                IconGreenLetter[16].sprite = LettersGreenSprite[16];
                SavingGreen(16);
            }
            PlayerPrefs.SetInt("GreenSkins17", GreenSkins[17]);
            if (GreenSkins[17] >= 1)
            {
                IconGreenLetter[17].sprite = LettersGreenSprite[17];
                SavingGreen(17);
            }
            PlayerPrefs.SetInt("GreenSkins18", GreenSkins[18]);
            if (GreenSkins[18] >= 1)
            {
                IconGreenLetter[18].sprite = LettersGreenSprite[18];
                SavingGreen(18);
            }
            PlayerPrefs.SetInt("GreenSkins19", GreenSkins[19]);
            if (GreenSkins[19] >= 1)
            {
                IconGreenLetter[19].sprite = LettersGreenSprite[19];
                SavingGreen(19);
            }
            PlayerPrefs.SetInt("GreenSkins20", GreenSkins[20]);
            if (GreenSkins[20] >= 1)
            {
                IconGreenLetter[20].sprite = LettersGreenSprite[20];
                SavingGreen(20);
            }
            PlayerPrefs.SetInt("GreenSkins21", GreenSkins[21]);
            if (GreenSkins[21] >= 1)
            {
                IconGreenLetter[21].sprite = LettersGreenSprite[21];
                SavingGreen(21);
            }
            PlayerPrefs.SetInt("GreenSkins22", GreenSkins[22]);
            if (GreenSkins[22] >= 1)
            {
                IconGreenLetter[22].sprite = LettersGreenSprite[22];
                SavingGreen(22);
            }
            PlayerPrefs.SetInt("GreenSkins23", GreenSkins[23]);
            if (GreenSkins[23] >= 1)
            {
                IconGreenLetter[23].sprite = LettersGreenSprite[23];
                SavingGreen(23);
            }
            PlayerPrefs.SetInt("GreenSkins24", GreenSkins[24]);
            if (GreenSkins[24] >= 1)
            {
                IconGreenLetter[24].sprite = LettersGreenSprite[24];
                SavingGreen(24);
            }
            PlayerPrefs.SetInt("GreenSkins25", GreenSkins[25]);
            if (GreenSkins[25] >= 1)
            {
                IconGreenLetter[25].sprite = LettersGreenSprite[25];
                SavingGreen(25);
            }

            // КРАСНОЕ Сохранение переключения скинов!
            // Скины если не покупать или не выбирать то будут прозрачными
            /* 0 - не куплено, 1 куплено, но не выбрано, 2 выбрано */

            PlayerPrefs.SetInt("RedSkins0", RedSkins[0]);
            // The colours are processed in the order green, red, blue, gold. If saved data had
            // state 2 for one letter in two colours, the later colour would win, because it writes
            // the prefab and LettersSprite last.
            if (RedSkins[0] >= 1)
            {
                IconRedLetter[0].sprite = LettersRedSprite[0];
                SavingRed(0);
            }
            PlayerPrefs.SetInt("RedSkins1", RedSkins[1]);
            if (RedSkins[1] >= 1)
            {
                IconRedLetter[1].sprite = LettersRedSprite[1];
                SavingRed(1);
            }
            PlayerPrefs.SetInt("RedSkins2", RedSkins[2]);
            if (RedSkins[2] >= 1)
            {
                IconRedLetter[2].sprite = LettersRedSprite[2];
                SavingRed(2);
            }
            PlayerPrefs.SetInt("RedSkins3", RedSkins[3]);
            if (RedSkins[3] >= 1)
            {
                IconRedLetter[3].sprite = LettersRedSprite[3];
                SavingRed(3);
            }
            PlayerPrefs.SetInt("RedSkins4", RedSkins[4]);
            if (RedSkins[4] >= 1)
            {
                IconRedLetter[4].sprite = LettersRedSprite[4];
                SavingRed(4);
            }
            PlayerPrefs.SetInt("RedSkins5", RedSkins[5]);
            if (RedSkins[5] >= 1)
            {
                IconRedLetter[5].sprite = LettersRedSprite[5];
                SavingRed(5);
            }
            PlayerPrefs.SetInt("RedSkins6", RedSkins[6]);
            if (RedSkins[6] >= 1)
            {
                IconRedLetter[6].sprite = LettersRedSprite[6];
                SavingRed(6);
            }
            PlayerPrefs.SetInt("RedSkins7", RedSkins[7]);
            if (RedSkins[7] >= 1)
            {
                IconRedLetter[7].sprite = LettersRedSprite[7];
                SavingRed(7);
            }
            PlayerPrefs.SetInt("RedSkins8", RedSkins[8]);
            if (RedSkins[8] >= 1)
            {
                IconRedLetter[8].sprite = LettersRedSprite[8];
                SavingRed(8);
            }
            PlayerPrefs.SetInt("RedSkins9", RedSkins[9]);
            if (RedSkins[9] >= 1)
            {
                IconRedLetter[9].sprite = LettersRedSprite[9];
                SavingRed(9);
            }
            PlayerPrefs.SetInt("RedSkins10", RedSkins[10]);
            if (RedSkins[10] >= 1)
            {
                IconRedLetter[10].sprite = LettersRedSprite[10];
                SavingRed(10);
            }
            PlayerPrefs.SetInt("RedSkins11", RedSkins[11]);
            if (RedSkins[11] >= 1)
            {
                IconRedLetter[11].sprite = LettersRedSprite[11];
                SavingRed(11);
            }
            PlayerPrefs.SetInt("RedSkins12", RedSkins[12]);
            if (RedSkins[12] >= 1)
            {
                IconRedLetter[12].sprite = LettersRedSprite[12];
                SavingRed(12);
            }
            PlayerPrefs.SetInt("RedSkins13", RedSkins[13]);
            if (RedSkins[13] >= 1)
            {
                IconRedLetter[13].sprite = LettersRedSprite[13];
                SavingRed(13);
            }
            PlayerPrefs.SetInt("RedSkins14", RedSkins[14]);
            if (RedSkins[14] >= 1)
            {
                IconRedLetter[14].sprite = LettersRedSprite[14];
                SavingRed(14);
            }
            PlayerPrefs.SetInt("RedSkins15", RedSkins[15]);
            if (RedSkins[15] >= 1)
            {
                IconRedLetter[15].sprite = LettersRedSprite[15];
                SavingRed(15);
            }
            PlayerPrefs.SetInt("RedSkins16", RedSkins[16]);
            if (RedSkins[16] >= 1)
            {
                IconRedLetter[16].sprite = LettersRedSprite[16];
                SavingRed(16);
            }
            PlayerPrefs.SetInt("RedSkins17", RedSkins[17]);
            if (RedSkins[17] >= 1)
            {
                IconRedLetter[17].sprite = LettersRedSprite[17];
                SavingRed(17);
            }
            PlayerPrefs.SetInt("RedSkins18", RedSkins[18]);
            if (RedSkins[18] >= 1)
            {
                IconRedLetter[18].sprite = LettersRedSprite[18];
                SavingRed(18);
            }
            PlayerPrefs.SetInt("RedSkins19", RedSkins[19]);
            if (RedSkins[19] >= 1)
            {
                IconRedLetter[19].sprite = LettersRedSprite[19];
                SavingRed(19);
            }
            PlayerPrefs.SetInt("RedSkins20", RedSkins[20]);
            if (RedSkins[20] >= 1)
            {
                IconRedLetter[20].sprite = LettersRedSprite[20];
                SavingRed(20);
            }
            PlayerPrefs.SetInt("RedSkins21", RedSkins[21]);
            if (RedSkins[21] >= 1)
            {
                IconRedLetter[21].sprite = LettersRedSprite[21];
                SavingRed(21);
            }
            PlayerPrefs.SetInt("RedSkins22", RedSkins[22]);
            if (RedSkins[22] >= 1)
            {
                IconRedLetter[22].sprite = LettersRedSprite[22];
                SavingRed(22);
            }
            PlayerPrefs.SetInt("RedSkins23", RedSkins[23]);
            if (RedSkins[23] >= 1)
            {
                IconRedLetter[23].sprite = LettersRedSprite[23];
                SavingRed(23);
            }
            PlayerPrefs.SetInt("RedSkins24", RedSkins[24]);
            if (RedSkins[24] >= 1)
            {
                IconRedLetter[24].sprite = LettersRedSprite[24];
                SavingRed(24);
            }
            PlayerPrefs.SetInt("RedSkins25", RedSkins[25]);
            if (RedSkins[25] >= 1)
            {
                IconRedLetter[25].sprite = LettersRedSprite[25];
                SavingRed(25);
            }

            // СИНЕЕ Сохранение переключения скинов!
            // Скины если не покупать или не выбирать то будут прозрачными
            /* 0 - не куплено, 1 куплено, но не выбрано, 2 выбрано */

            PlayerPrefs.SetInt("BlueSkins0", BlueSkins[0]);
            if (BlueSkins[0] >= 1)
            {
                IconBlueLetter[0].sprite = LettersBlueSprite[0];
                SavingBlue(0);
            }
            PlayerPrefs.SetInt("BlueSkins1", BlueSkins[1]);
            if (BlueSkins[1] >= 1)
            {
                IconBlueLetter[1].sprite = LettersBlueSprite[1];
                SavingBlue(1);
            }
            PlayerPrefs.SetInt("BlueSkins2", BlueSkins[2]);
            if (BlueSkins[2] >= 1)
            {
                IconBlueLetter[2].sprite = LettersBlueSprite[2];
                SavingBlue(2);
            }
            PlayerPrefs.SetInt("BlueSkins3", BlueSkins[3]);
            if (BlueSkins[3] >= 1)
            {
                IconBlueLetter[3].sprite = LettersBlueSprite[3];
                SavingBlue(3);
            }
            PlayerPrefs.SetInt("BlueSkins4", BlueSkins[4]);
            if (BlueSkins[4] >= 1)
            {
                IconBlueLetter[4].sprite = LettersBlueSprite[4];
                SavingBlue(4);
            }
            PlayerPrefs.SetInt("BlueSkins5", BlueSkins[5]);
            if (BlueSkins[5] >= 1)
            {
                IconBlueLetter[5].sprite = LettersBlueSprite[5];
                SavingBlue(5);
            }
            PlayerPrefs.SetInt("BlueSkins6", BlueSkins[6]);
            if (BlueSkins[6] >= 1)
            {
                IconBlueLetter[6].sprite = LettersBlueSprite[6];
                SavingBlue(6);
            }
            PlayerPrefs.SetInt("BlueSkins7", BlueSkins[7]);
            if (BlueSkins[7] >= 1)
            {
                IconBlueLetter[7].sprite = LettersBlueSprite[7];
                SavingBlue(7);
            }
            PlayerPrefs.SetInt("BlueSkins8", BlueSkins[8]);
            if (BlueSkins[8] >= 1)
            {
                IconBlueLetter[8].sprite = LettersBlueSprite[8];
                SavingBlue(8);
            }
            PlayerPrefs.SetInt("BlueSkins9", BlueSkins[9]);
            if (BlueSkins[9] >= 1)
            {
                IconBlueLetter[9].sprite = LettersBlueSprite[9];
                SavingBlue(9);
            }
            PlayerPrefs.SetInt("BlueSkins10", BlueSkins[10]);
            if (BlueSkins[10] >= 1)
            {
                IconBlueLetter[10].sprite = LettersBlueSprite[10];
                SavingBlue(10);
            }
            PlayerPrefs.SetInt("BlueSkins11", BlueSkins[11]);
            if (BlueSkins[11] >= 1)
            {
                IconBlueLetter[11].sprite = LettersBlueSprite[11];
                SavingBlue(11);
            }
            PlayerPrefs.SetInt("BlueSkins12", BlueSkins[12]);
            if (BlueSkins[12] >= 1)
            {
                IconBlueLetter[12].sprite = LettersBlueSprite[12];
                SavingBlue(12);
            }
            PlayerPrefs.SetInt("BlueSkins13", BlueSkins[13]);
            if (BlueSkins[13] >= 1)
            {
                IconBlueLetter[13].sprite = LettersBlueSprite[13];
                SavingBlue(13);
            }
            PlayerPrefs.SetInt("BlueSkins14", BlueSkins[14]);
            if (BlueSkins[14] >= 1)
            {
                IconBlueLetter[14].sprite = LettersBlueSprite[14];
                SavingBlue(14);
            }
            PlayerPrefs.SetInt("BlueSkins15", BlueSkins[15]);
            if (BlueSkins[15] >= 1)
            {
                IconBlueLetter[15].sprite = LettersBlueSprite[15];
                SavingBlue(15);
            }
            PlayerPrefs.SetInt("BlueSkins16", BlueSkins[16]);
            if (BlueSkins[16] >= 1)
            {
                IconBlueLetter[16].sprite = LettersBlueSprite[16];
                SavingBlue(16);
            }
            PlayerPrefs.SetInt("BlueSkins17", BlueSkins[17]);
            if (BlueSkins[17] >= 1)
            {
                IconBlueLetter[17].sprite = LettersBlueSprite[17];
                SavingBlue(17);
            }
            PlayerPrefs.SetInt("BlueSkins18", BlueSkins[18]);
            if (BlueSkins[18] >= 1)
            {
                IconBlueLetter[18].sprite = LettersBlueSprite[18];
                SavingBlue(18);
            }
            PlayerPrefs.SetInt("BlueSkins19", BlueSkins[19]);
            if (BlueSkins[19] >= 1)
            {
                IconBlueLetter[19].sprite = LettersBlueSprite[19];
                SavingBlue(19);
            }
            PlayerPrefs.SetInt("BlueSkins20", BlueSkins[20]);
            if (BlueSkins[20] >= 1)
            {
                IconBlueLetter[20].sprite = LettersBlueSprite[20];
                SavingBlue(20);
            }
            PlayerPrefs.SetInt("BlueSkins21", BlueSkins[21]);
            if (BlueSkins[21] >= 1)
            {
                IconBlueLetter[21].sprite = LettersBlueSprite[21];
                SavingBlue(21);
            }
            PlayerPrefs.SetInt("BlueSkins22", BlueSkins[22]);
            if (BlueSkins[22] >= 1)
            {
                IconBlueLetter[22].sprite = LettersBlueSprite[22];
                SavingBlue(22);
            }
            PlayerPrefs.SetInt("BlueSkins23", BlueSkins[23]);
            if (BlueSkins[23] >= 1)
            {
                IconBlueLetter[23].sprite = LettersBlueSprite[23];
                SavingBlue(23);
            }
            PlayerPrefs.SetInt("BlueSkins24", BlueSkins[24]);
            if (BlueSkins[24] >= 1)
            {
                IconBlueLetter[24].sprite = LettersBlueSprite[24];
                SavingBlue(24);
            }
            PlayerPrefs.SetInt("BlueSkins25", BlueSkins[25]);
            if (BlueSkins[25] >= 1)
            {
                IconBlueLetter[25].sprite = LettersBlueSprite[25];
                SavingBlue(25);
            }

            // ЗОЛОТОЕ Сохранение переключения скинов!
            // Скины если не покупать или не выбирать то будут прозрачными
            /* 0 - не куплено, 1 куплено, но не выбрано, 2 выбрано */

            PlayerPrefs.SetInt("GoldSkins0", GoldSkins[0]);
            // Same pattern for gold; its 200-star price is set in ClickOnSkinsLetterGold.
            if (GoldSkins[0] >= 1)
            {
                IconGoldLetter[0].sprite = LettersGoldSprite[0];
                SavingGold(0);
            }
            PlayerPrefs.SetInt("GoldSkins1", GoldSkins[1]);
            if (GoldSkins[1] >= 1)
            {
                IconGoldLetter[1].sprite = LettersGoldSprite[1];
                SavingGold(1);
            }
            PlayerPrefs.SetInt("GoldSkins2", GoldSkins[2]);
            if (GoldSkins[2] >= 1)
            {
                IconGoldLetter[2].sprite = LettersGoldSprite[2];
                SavingGold(2);
            }
            PlayerPrefs.SetInt("GoldSkins3", GoldSkins[3]);
            if (GoldSkins[3] >= 1)
            {
                IconGoldLetter[3].sprite = LettersGoldSprite[3];
                SavingGold(3);
            }
            PlayerPrefs.SetInt("GoldSkins4", GoldSkins[4]);
            if (GoldSkins[4] >= 1)
            {
                IconGoldLetter[4].sprite = LettersGoldSprite[4];
                SavingGold(4);
            }
            PlayerPrefs.SetInt("GoldSkins5", GoldSkins[5]);
            if (GoldSkins[5] >= 1)
            {
                IconGoldLetter[5].sprite = LettersGoldSprite[5];
                SavingGold(5);
            }
            PlayerPrefs.SetInt("GoldSkins6", GoldSkins[6]);
            if (GoldSkins[6] >= 1)
            {
                IconGoldLetter[6].sprite = LettersGoldSprite[6];
                SavingGold(6);
            }
            PlayerPrefs.SetInt("GoldSkins7", GoldSkins[7]);
            if (GoldSkins[7] >= 1)
            {
                IconGoldLetter[7].sprite = LettersGoldSprite[7];
                SavingGold(7);
            }
            PlayerPrefs.SetInt("GoldSkins8", GoldSkins[8]);
            if (GoldSkins[8] >= 1)
            {
                IconGoldLetter[8].sprite = LettersGoldSprite[8];
                SavingGold(8);
            }
            PlayerPrefs.SetInt("GoldSkins9", GoldSkins[9]);
            if (GoldSkins[9] >= 1)
            {
                IconGoldLetter[9].sprite = LettersGoldSprite[9];
                SavingGold(9);
            }
            PlayerPrefs.SetInt("GoldSkins10", GoldSkins[10]);
            if (GoldSkins[10] >= 1)
            {
                IconGoldLetter[10].sprite = LettersGoldSprite[10];
                SavingGold(10);
            }
            PlayerPrefs.SetInt("GoldSkins11", GoldSkins[11]);
            if (GoldSkins[11] >= 1)
            {
                IconGoldLetter[11].sprite = LettersGoldSprite[11];
                SavingGold(11);
            }
            PlayerPrefs.SetInt("GoldSkins12", GoldSkins[12]);
            if (GoldSkins[12] >= 1)
            {
                IconGoldLetter[12].sprite = LettersGoldSprite[12];
                SavingGold(12);
            }
            PlayerPrefs.SetInt("GoldSkins13", GoldSkins[13]);
            if (GoldSkins[13] >= 1)
            {
                IconGoldLetter[13].sprite = LettersGoldSprite[13];
                SavingGold(13);
            }
            PlayerPrefs.SetInt("GoldSkins14", GoldSkins[14]);
            if (GoldSkins[14] >= 1)
            {
                IconGoldLetter[14].sprite = LettersGoldSprite[14];
                SavingGold(14);
            }
            PlayerPrefs.SetInt("GoldSkins15", GoldSkins[15]);
            if (GoldSkins[15] >= 1)
            {
                IconGoldLetter[15].sprite = LettersGoldSprite[15];
                SavingGold(15);
            }
            PlayerPrefs.SetInt("GoldSkins16", GoldSkins[16]);
            if (GoldSkins[16] >= 1)
            {
                IconGoldLetter[16].sprite = LettersGoldSprite[16];
                SavingGold(16);
            }
            PlayerPrefs.SetInt("GoldSkins17", GoldSkins[17]);
            if (GoldSkins[17] >= 1)
            {
                IconGoldLetter[17].sprite = LettersGoldSprite[17];
                SavingGold(17);
            }
            PlayerPrefs.SetInt("GoldSkins18", GoldSkins[18]);
            if (GoldSkins[18] >= 1)
            {
                IconGoldLetter[18].sprite = LettersGoldSprite[18];
                SavingGold(18);
            }
            PlayerPrefs.SetInt("GoldSkins19", GoldSkins[19]);
            if (GoldSkins[19] >= 1)
            {
                IconGoldLetter[19].sprite = LettersGoldSprite[19];
                SavingGold(19);
            }
            PlayerPrefs.SetInt("GoldSkins20", GoldSkins[20]);
            if (GoldSkins[20] >= 1)
            {
                IconGoldLetter[20].sprite = LettersGoldSprite[20];
                SavingGold(20);
            }
            PlayerPrefs.SetInt("GoldSkins21", GoldSkins[21]);
            if (GoldSkins[21] >= 1)
            {
                IconGoldLetter[21].sprite = LettersGoldSprite[21];
                SavingGold(21);
            }
            PlayerPrefs.SetInt("GoldSkins22", GoldSkins[22]);
            if (GoldSkins[22] >= 1)
            {
                IconGoldLetter[22].sprite = LettersGoldSprite[22];
                SavingGold(22);
            }
            PlayerPrefs.SetInt("GoldSkins23", GoldSkins[23]);
            if (GoldSkins[23] >= 1)
            {
                IconGoldLetter[23].sprite = LettersGoldSprite[23];
                SavingGold(23);
            }
            PlayerPrefs.SetInt("GoldSkins24", GoldSkins[24]);
            if (GoldSkins[24] >= 1)
            {
                IconGoldLetter[24].sprite = LettersGoldSprite[24];
                SavingGold(24);
            }
            PlayerPrefs.SetInt("GoldSkins25", GoldSkins[25]);
            if (GoldSkins[25] >= 1)
            {
                IconGoldLetter[25].sprite = LettersGoldSprite[25];
                SavingGold(25);
            }

            // WaitForSeconds runs on scaled time, so a Time.timeScale of 0 would also stop these
            // saves.
            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Applies the green sprite to the key prefab and to the guessed-letter icon table, but only
    /// when the letter is selected (state 2). Keys spawned later from Letters inherit the
    /// sprite.
    /// </summary>
    void SavingGreen(int letter) // Воссоздавание выбранных Зеленых спрайтов при нажатии переключения спрайтов
    {
        // Called from Saving every second, so a selected sprite is applied again on every pass;
        // states 0 and 1 leave the prefab alone.
        if (GreenSkins[letter] == 2)
        {
            // Keys already spawned keep the sprite they were created with, because changing the
            // prefab's Image affects only later instances.
            Letters[letter].GetComponent<Image>().sprite = LettersGreenSprite[letter];
            LettersSprite[letter] = LettersGreenSprite[letter];
        }
    }

    /// <summary>
    /// Applies the red skin to the letter when its state is 2, in the same way.
    /// </summary>
    void SavingRed(int letter) // Воссоздавание выбранных Красных спрайтов при нажатии переключения спрайтов
    {
        if (RedSkins[letter] == 2)
        {
            Letters[letter].GetComponent<Image>().sprite = LettersRedSprite[letter];
            LettersSprite[letter] = LettersRedSprite[letter];
        }
    }

    /// <summary>
    /// Applies the blue skin to the letter when its state is 2, in the same way.
    /// </summary>
    void SavingBlue(int letter) // Воссоздавание выбранных Синих спрайтов при нажатии переключения спрайтов
    {
        if (BlueSkins[letter] == 2)
        {
            Letters[letter].GetComponent<Image>().sprite = LettersBlueSprite[letter];
            LettersSprite[letter] = LettersBlueSprite[letter];
        }
    }

    /// <summary>
    /// Applies the gold skin to the letter when its state is 2, in the same way.
    /// </summary>
    void SavingGold(int letter) // Воссоздавание выбранных Золотый спрайтов при нажатии переключения спрайтов
    {
        if (GoldSkins[letter] == 2)
        {
            Letters[letter].GetComponent<Image>().sprite = LettersGoldSprite[letter];
            LettersSprite[letter] = LettersGoldSprite[letter];
        }
    }

    /// <summary>
    /// Toggles rather than sets: each call inverts the current state of all four objects, so a
    /// second call undoes the first. StarScoreText2 is not among them.
    /// </summary>
    public void SkinsPanelActive() // Панель выбора скинов
    {
        ScoreRecordText.gameObject.SetActive(!ScoreRecordText.gameObject.activeSelf);
        StarScoreText.gameObject.SetActive(!StarScoreText.gameObject.activeSelf);
        StarImage.gameObject.SetActive(!StarImage.gameObject.activeSelf);
        SkinsPanel.SetActive(!SkinsPanel.activeSelf);
    }

    public void Plus20Stars() // + 20 звёзд за рекламу
    {
        // Stars are granted only when the rewarded placement is ready and the ad plays to the end;
        // a skipped or failed ad adds nothing. When no rewarded ad is ready, the player goes to
        // the menu through BackToMenu instead.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            // The callback runs later, when the ad closes. The reward goes into the StarScore
            // field, and Saving shows and stores it within a second.
            Advertisement.Show("rewardedVideo", new ShowOptions       // Сама реклама за + 20 звёзд
            {
                resultCallback = result =>
                {
                    if (result == ShowResult.Finished)
                    {
                        StarScore += 20;
                    }
                }
            });
        }
        else
            BackToMenu();
    }

    /// <summary>
    /// Starts a round: builds a fresh round canvas, resets the animator bools and the chances, and
    /// starts the word spawner and then the two key spawners. Word tables and counters are not
    /// reset here; they come from Start for the first round and from LoserPlayer after a loss.
    /// </summary>
    public void ClickPlay() // Кнопка Играть
    {
        // A round shows the score label and hides the record label; BackToMenu does the reverse.
        ScoreText.gameObject.SetActive(true);
        ScoreRecordText.gameObject.SetActive(false);

        // A new canvas is made for each round and the field is overwritten, so LoserPlayer
        // destroys only the most recent one.
        canvas = Instantiate(canvas1, canvas1.transform.position, Quaternion.identity); // Создание canvas в префабе
        // Assigning transform.parent keeps the world position and rotation, which is why the scale
        // and the rect are set again below.
        canvas.transform.parent = canvas2.transform; // Связывание созданного предмета с уже имеющимся на сцене для правильной видимости игроком
        canvas.transform.localScale = new Vector3(1f, 1f, 1f); // Обратное масштабирование предмета
        RectTransform RectTrans = canvas.GetComponent<RectTransform>(); // Правильное расположение и тд
        // Each inset call with size 0 leaves sizeDelta and anchoredPosition at 0 on its axis. Once
        // the anchors span 0..1 below, the canvas fills canvas2 exactly.
        RectTrans.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, 0, 0);
        RectTrans.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 0, 0);
        RectTrans.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, 0, 0);
        RectTrans.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, 0, 0);
        RectTrans.anchorMin = new Vector2(0, 0);
        RectTrans.anchorMax = new Vector2(1, 1);
        RectTrans.pivot = new Vector2(0.5f, 0.5f);

        // Анимации
        Icon1Letter.gameObject.SetActive(true);
        Icon2Letter.gameObject.SetActive(true);
        Icon3Letter.gameObject.SetActive(true);
        Icon4Letter.gameObject.SetActive(true);
        Icon5Letter.gameObject.SetActive(true);
        Icon6Letter.gameObject.SetActive(true);
        animFailed.gameObject.SetActive(true);
        // The menu exit bools and the icon hello bools are cleared here; LoserPlayer and
        // BackToMenu set them back to true.
        Title.SetBool("TitleExit", false);
        ButtonPlay.SetBool("ButtonPlayExit", false);
        ButtonWhat.SetBool("ButtonWhatExit", false);
        ButtonSetting.SetBool("ButtonSettingExit", false);
        ButtonNoAds.SetBool("ButtonNoAdsExit", false);
        Icon1Letter.SetBool("Icon1Hello", false);
        Icon2Letter.SetBool("Icon2Hello", false);
        Icon3Letter.SetBool("Icon3Hello", false);
        Icon4Letter.SetBool("Icon4Hello", false);
        Icon5Letter.SetBool("Icon5Hello", false);
        Icon6Letter.SetBool("Icon6Hello", false);
        animFailed.SetBool("FailedHello", false);
        // All five chance indicators are shown again and the miss count is zeroed, so a round
        // started through SecondChance also begins with five chances.
        Shans1.SetActive(true);
        Shans2.SetActive(true);
        Shans3.SetActive(true);
        Shans4.SetActive(true);
        Shans5.SetActive(true);

        Shans = 0;

        // GamePlay starts first, and StartCoroutine runs a coroutine up to its first yield at
        // once, so word 0 is in the tables before either key spawner runs.
        StartCoroutine(GamePlay(true));
        StartCoroutine(GamePlay2(true));
        StartCoroutine(GamePlay3(true));
    }

    /// <summary>
    /// Ends a round: stores the best score, stops the round's coroutines, hides the round UI,
    /// destroys the round canvas with every word and key under it, shows the failed panel, and
    /// resets word and key state for the next round.
    /// </summary>
    public void LoserPlayer() // Функция поражения
    {
        // The same check Saving makes every second, done here at once so the record label is
        // already current when the round ends.
        if (Score > ScoreRecord) // Если текущий игровой счет больше лучшего то рекорд будет на уровне текущего игрового счета и в тесте рекордов так же
        {
            ScoreRecord = Score; // Присвоить рекорд тактягому же текущему игровому счету
            ScoreRecordText.text = "Best:" + ScoreRecord; // Поменять счет рекорда через вывод в тексте на нужный счет
        }

        StopAllCoroutines(); // the round's three spawners stop; the save loop starts again
        StartCoroutine(Saving());
        GamePlay(false);
        GamePlay2(false);
        GamePlay3(false);

        // Анимации
        ButtonNoAds.SetBool("ButtonNoAdsExit", true);
        // ClickPlay clears these hello bools again at the start of the next round.
        Icon1Letter.SetBool("Icon1Hello", true);
        Icon2Letter.SetBool("Icon2Hello", true);
        Icon3Letter.SetBool("Icon3Hello", true);
        Icon4Letter.SetBool("Icon4Hello", true);
        Icon5Letter.SetBool("Icon5Hello", true);
        Icon6Letter.SetBool("Icon6Hello", true);
        animFailed.SetBool("FailedHello", true);
        Icon1Letter.gameObject.SetActive(false);
        Icon2Letter.gameObject.SetActive(false);
        Icon3Letter.gameObject.SetActive(false);
        Icon4Letter.gameObject.SetActive(false);
        Icon5Letter.gameObject.SetActive(false);
        Icon6Letter.gameObject.SetActive(false);
        animFailed.gameObject.SetActive(false);
        // Destroying the round canvas also destroys every word text and key parented to it. The
        // arrays that point at them are replaced below.
        Destroy(canvas);

        // The panel stays up until BackToMenu or a SecondChance ad that plays to the end hides it.
        FailedPanel.SetActive(true);
        // Обнуление всех переменных для игрового процесса (слова сверху, клавиш снизу и т.д.)
        IconLetter[0].sprite = DefaultSprite;
        IconLetter[1].sprite = DefaultSprite;
        IconLetter[2].sprite = DefaultSprite;
        IconLetter[3].sprite = DefaultSprite;
        IconLetter[4].sprite = DefaultSprite;
        IconLetter[5].sprite = DefaultSprite;
        currentWord += 1;
        // The flags must be cleared because the spawners read them to choose the needed letter; a
        // leftover true would skip that position in the next round's first word.
        guessedCount = 0;
        guessed1 = false;
        guessed2 = false;
        guessed3 = false;
        guessed4 = false;
        guessed5 = false;
        guessed6 = false;

        // New zeroed tables; together with indexWord set to 0 below, the next round's first word
        // is written to entry 0.
        RandomzWorld = new int[6];
        Word1 = new int[1000];
        Word2 = new int[1000];
        Word3 = new int[1000];
        Word4 = new int[1000];
        Word5 = new int[1000];
        Word6 = new int[1000];

        // Setting currentWord to 0 overrides the increment above, so the next round starts checking
        // guesses from word 0, in step with indexWord and the Text1 slot counter i.
        currentWord = 0;
        indexWord = 0;
        i = 0;
        // Text1 and the key arrays are replaced, not cleared. The new arrays hold only nulls, so
        // TextUpdate and KeyUpdate skip every slot until the spawners fill them. Key and Key1 get
        // 20 slots, of which the spawners use 1..16.
        Text1 = new Text[1000];
        Key = new GameObject[20];
        Key1 = new GameObject[20];
    }

    /// <summary>
    /// Returns to the menu: shows an interstitial ad, hides the failed panel, plays the menu
    /// animations and zeroes the run score. Word and key state are not touched here.
    /// </summary>
    public void BackToMenu() // Вернуться в главное меню
    {
        ScoreText.gameObject.SetActive(false);
        ScoreRecordText.gameObject.SetActive(true);

        Advertisement.Show("video");
        FailedPanel.SetActive(false);

        // ClickPlay sets these exit bools back to false, so each round start and each return to
        // the menu flips them once.
        Title.SetBool("TitleExit", true);
        ButtonPlay.SetBool("ButtonPlayExit", true);
        ButtonWhat.SetBool("ButtonWhatExit", true);
        ButtonSetting.SetBool("ButtonSettingExit", true);
        ButtonNoAds.SetBool("ButtonNoAdsExit", true);

        // Score is cleared only here, so a run continued through SecondChance keeps its points
        // until the player returns to the menu.
        Score = 0;
        // The label is cleared together with the value, because otherwise it changes only when a
        // word is solved.
        ScoreText.text = "" + Score;
    }

    /// <summary>
    /// After a loss, offers a rewarded ad to continue. An ad played to the end removes the tagged
    /// objects, restarts a round through ClickPlay and hides the failed panel, keeping Score. A
    /// skipped or failed ad does nothing, and an ad that is not ready sends the player to
    /// BackToMenu.
    /// </summary>
    public void SecondChance() // Шанс на продолжения игры за 1 время посщмотренной рекламы
    {
        // Destroy takes effect only at the end of the frame, so all tagged objects are found at once.
        foreach (GameObject tagged in GameObject.FindGameObjectsWithTag("Pidar")) // Уничтожение объектов с тегом Pidar
            Destroy(tagged);

        // If the ad is shown but skipped or fails, the callback does nothing and the failed panel
        // stays up.
        if (Advertisement.IsReady("rewardedVideo"))
        {
            Advertisement.Show("rewardedVideo", new ShowOptions
            {
                resultCallback = result =>
                {
                    if (result == ShowResult.Finished)
                    {
                        // FindGameObjectWithTag returns a single object, so each of these two
                        // calls destroys at most one tagged object.
                        Destroy(GameObject.FindGameObjectWithTag("Pidar"));

                        // ClickPlay resets the chances and the canvas but not the word tables or
                        // counters; those start from where LoserPlayer left them.
                        ClickPlay(); // Если реклама досмотрена до конца дает шанс на продолжение игры и тд

                        FailedPanel.SetActive(false);

                        Destroy(GameObject.FindGameObjectWithTag("Pidar"));
                    }
                }
            });
        }
        else
            BackToMenu();
    }

    /// <summary>
    /// Keys move once per physics step, so their speed follows the fixed timestep: at the default
    /// 0.02 s that is 50 steps a second, 1.25 units a second per key. Slots that are empty in the
    /// menu are skipped.
    /// </summary>
    void FixedUpdate() // Постоянная функция движения клавиш снизу
    {
        KeyUpdate();
    }

    /// <summary>
    /// Words move once per rendered frame, so their speed follows the frame rate: 0.005 per frame
    /// is 0.3 units a second at 60 fps and 0.15 at 30 fps.
    /// </summary>
    void Update() // Постоянная функция падения текста сверху
    {
        TextUpdate();
    }

    /// <summary>
    /// Spawns one six-letter word every 12 seconds while playing is true. The word's text goes into
    /// ring slot i-1, and its letter codes go into position indexWord of Word1..Word6.
    /// </summary>
    IEnumerator GamePlay(bool playing) // Постоянные обновления английского текста сверху
    {
        // playing never changes inside the coroutine, so the loop ends only when the coroutine is
        // stopped from outside, by StopAllCoroutines in LoserPlayer.
        while (playing)
        {
            // When i is 1000, the next word gets i = 1 and reuses slot 0, replacing the reference
            // to the text that was there.
            if (i < 1000) // Для уничтожения максимальных писем в количестве 1000 штук
                i++;
            else
                i = 1;

            if (playing)
                Text1[i - 1] = Instantiate(Text2, SpawnText.transform.position, Quaternion.identity); // Для создания текста
            
            Text1[i - 1].tag = "PidarText"; // Тэг для поиска конкретного текста (сейчас не использую, раньше использовал, сейчас оставил)
            
            Text1[i - 1].transform.parent = canvas.transform; // Связывание созданного предмета с уже имеющимся на сцене для правильной видимости игроком
            Text1[i - 1].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransformText = Text1[i - 1].GetComponent<RectTransform>(); // Правильное расположение и тд

            // The anchors and pivot assigned last override the anchors that these inset calls set,
            // while the offsets those calls leave stay in place.
            rectTransformText.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, 102.6f, 0);
            rectTransformText.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, -102.6f, 0);
            rectTransformText.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, 7.6f, 0);
            rectTransformText.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, 7.6f, 0);
            rectTransformText.anchorMin = new Vector2(0.268f, 0.9457984f);
            rectTransformText.anchorMax = new Vector2(0.728f, 1);
            rectTransformText.pivot = new Vector2(0.5f, 0.5f);

            // RandomzWorld1Code must run first because it assigns the text and the other five
            // append, so the text reads the six letters in position order.
            RandomzWorld1Code(i - 1);
            RandomzWorld2Code(i - 1);
            RandomzWorld3Code(i - 1);
            RandomzWorld4Code(i - 1);
            RandomzWorld5Code(i - 1);
            RandomzWorld6Code(i - 1);

            // Word tables are indexed by spawn order (indexWord), while guesses read them by
            // currentWord. Word n on screen is checked against entry n.
            Word1[indexWord] = RandomzWorld[0];
            Word2[indexWord] = RandomzWorld[1];
            Word3[indexWord] = RandomzWorld[2];
            Word4[indexWord] = RandomzWorld[3];
            Word5[indexWord] = RandomzWorld[4];
            Word6[indexWord] = RandomzWorld[5];

            // Raising indexWord is what makes the new word tappable, because ClickOnButtonLetter
            // accepts taps only while currentWord is below indexWord.
            indexWord++;

            // Twelve seconds between words. Since TextUpdate moves only the 14 newest, a word
            // keeps falling for 14 × 12 = 168 seconds after it spawns and then stops.
            yield return new WaitForSeconds(12f); // Ждем 12 секунд перед новой порцией слов
        }
    }

    /// <summary>
    /// Clears the left-row slot seven places ahead of slot fok in the 1..16 ring: fok 1..9 clears
    /// slot fok+7, and fok 10..16 clears slot fok−9. That slot holds the key spawned nine spawns
    /// earlier, so a row keeps at most nine live keys, each lasting about nine seconds. A fok
    /// outside 1..16 matches no branch and clears nothing.
    /// </summary>
    public void ClearKey(int fok) // Чистка конкретных клавиш снизу (левые клавиши снизу)
    {
        if (fok == 1)
        {
            // The old key is taken out of the slot before it is destroyed, and Pidf takes its
            // place. If Pidf refers to a live object, KeyUpdate moves it once for each slot
            // holding it, up to seven times per physics step.
            PidfClear = Key[8];
            Key[8] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 2)
        {
            PidfClear = Key[9];
            Key[9] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 3)
        {
            PidfClear = Key[10];
            Key[10] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 4)
        {
            PidfClear = Key[11];
            Key[11] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 5)
        {
            PidfClear = Key[12];
            Key[12] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 6)
        {
            PidfClear = Key[13];
            Key[13] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 7)
        {
            PidfClear = Key[14];
            Key[14] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 8)
        {
            PidfClear = Key[15];
            Key[15] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 9)
        {
            PidfClear = Key[16];
            Key[16] = Pidf;
            Destroy(PidfClear);
        }

        // From here the target wraps around: fok 10 clears slot 10 + 7 − 16 = 1, and fok 12 clears
        // slot 3.
        if (fok == 10)
        {
            PidfClear = Key[1];
            Key[1] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 11)
        {
            PidfClear = Key[2];
            Key[2] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 12)
        {
            PidfClear = Key[3];
            Key[3] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 13)
        {
            PidfClear = Key[4];
            Key[4] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 14)
        {
            PidfClear = Key[5];
            Key[5] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 15)
        {
            PidfClear = Key[6];
            Key[6] = Pidf;
            Destroy(PidfClear);
        }

        if (fok == 16)
        {
            PidfClear = Key[7];
            Key[7] = Pidf;
            Destroy(PidfClear);
        }
    }

    /// <summary>
    /// The same mapping for the right row over Key1, with Pidf1 as the placeholder: slot fok1+7 for
    /// 1..9 and slot fok1−9 for 10..16.
    /// </summary>
    public void ClearKey1(int fok1) // Чистка конкретных клавиш снизу (правые клавиши снизу)
    {
        if (fok1 == 1)
        {
            PidfClear1 = Key1[8];
            Key1[8] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 2)
        {
            PidfClear1 = Key1[9];
            Key1[9] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 3)
        {
            PidfClear1 = Key1[10];
            Key1[10] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 4)
        {
            PidfClear1 = Key1[11];
            Key1[11] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 5)
        {
            PidfClear1 = Key1[12];
            Key1[12] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 6)
        {
            PidfClear1 = Key1[13];
            Key1[13] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 7)
        {
            PidfClear1 = Key1[14];
            Key1[14] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 8)
        {
            PidfClear1 = Key1[15];
            Key1[15] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 9)
        {
            PidfClear1 = Key1[16];
            Key1[16] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 10)
        {
            PidfClear1 = Key1[1];
            Key1[1] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 11)
        {
            PidfClear1 = Key1[2];
            Key1[2] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 12)
        {
            PidfClear1 = Key1[3];
            Key1[3] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 13)
        {
            PidfClear1 = Key1[4];
            Key1[4] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 14)
        {
            PidfClear1 = Key1[5];
            Key1[5] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 15)
        {
            PidfClear1 = Key1[6];
            Key1[6] = Pidf1;
            Destroy(PidfClear1);
        }

        if (fok1 == 16)
        {
            PidfClear1 = Key1[7];
            Key1[7] = Pidf1;
            Destroy(PidfClear1);
        }
    }

    /// <summary>
    /// Left-row spawner. Each loop spawns three keys one second apart into the next three ring
    /// slots; the first two are random letters, and the third is the first unfilled position of the
    /// current word, read from the left.
    /// </summary>
    IEnumerator GamePlay2(bool playing) // Функция по созданию левых клавиш снизу (правой части клавиатуры)
    {
        n = 0;
        while (playing)
        {
            // Wrap: n = 16 becomes 1, so the ring runs 1..16.
            if (n < 16)
                n += 1;
            else
                n = 1;

            l++;
            // Random.Range with int bounds excludes the upper bound, so the code is 0..25 and
            // picks one of the 26 letter prefabs.
            rand = UnityEngine.Random.Range(0, 26);
            // The key goes into slot n, then ClearKey(n) clears a different slot, seven ahead, so
            // the new key is never the one removed.
            Key[n] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey(n);
            // Assigning transform.parent keeps the world position; the rect calls below then set
            // the key's final place in the round canvas.
            Key[n].transform.parent = canvas.transform;
            Key[n].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform = Key[n].GetComponent<RectTransform>();
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -17.9132f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 19.0868f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, 724.3513f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, -722.6487f, 0);
            // The final anchors put the left row in the band from 0.043 to 0.158 of the canvas
            // height. GamePlay3's row sits just above it, from 0.163 to 0.280, with the same
            // horizontal band.
            rectTransform.anchorMin = new Vector2(0.379388f, 0.043f);
            rectTransform.anchorMax = new Vector2(0.591777f, 0.158f);
            rectTransform.pivot = new Vector2(0.5f, 0.5f);

            // One second between keys and three keys per loop, so this row offers a needed letter
            // every three seconds.
            yield return new WaitForSeconds(1f);

            if (n < 16)
                n += 1;
            else
                n = 1;

            l++;
            rand = UnityEngine.Random.Range(0, 26);
            Key[n] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey(n);
            Key[n].transform.parent = canvas.transform;
            Key[n].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform1 = Key[n].GetComponent<RectTransform>();
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -17.9132f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 19.0868f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, 724.3513f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, -722.6487f, 0);
            rectTransform1.anchorMin = new Vector2(0.379388f, 0.043f);
            rectTransform1.anchorMax = new Vector2(0.591777f, 0.158f);
            rectTransform1.pivot = new Vector2(0.5f, 0.5f);

            yield return new WaitForSeconds(1f);

            // Each loop advances n three times, so a loop starting at n = 15 puts its keys in
            // slots 16, 1 and 2.
            if (n < 16)
                n += 1;
            else
                n = 1;

            // The first unfilled position from the left is offered: with positions 1 and 2 filled,
            // this is Word3[currentWord]. When every spawned word is solved, currentWord equals
            // indexWord and the zero entry yields letter code 0.
            if (!guessed1)
                rand = Word1[currentWord];

            else if (!guessed2)
                rand = Word2[currentWord];

            else if (!guessed3)
                rand = Word3[currentWord];

            else if (!guessed4)
                rand = Word4[currentWord];

            else if (!guessed5)
                rand = Word5[currentWord];

            else if (!guessed6)
                rand = Word6[currentWord];

            // The needed key also comes from Letters, so it carries whatever skin is selected for
            // that letter, like the random keys.
            Key[n] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey(n);
            Key[n].transform.parent = canvas.transform;
            Key[n].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform2 = Key[n].GetComponent<RectTransform>();
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -17.9132f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 19.0868f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, 724.3513f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, -722.6487f, 0);
            rectTransform2.anchorMin = new Vector2(0.379388f, 0.043f);
            rectTransform2.anchorMax = new Vector2(0.591777f, 0.158f);
            rectTransform2.pivot = new Vector2(0.5f, 0.5f);

            yield return new WaitForSeconds(1f);
        }
    }

    /// <summary>
    /// Right-row spawner. It has the same timing and three-key pattern as GamePlay2, with its own
    /// counter f and the Key1 array, but its third key reads the word from the right end.
    /// </summary>
    IEnumerator GamePlay3(bool playing) // Функция по созданию правых клавиш снизу (в левой части клавиатуры)
    {
        f = 0;
        while (playing)
        {
            if (f < 16)
                f += 1;
            else
                f = 1;

            l++;
            rand = UnityEngine.Random.Range(0, 26);
            Key1[f] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey1(f);
            Key1[f].transform.parent = canvas.transform;
            Key1[f].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform = Key1[f].GetComponent<RectTransform>();
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -16f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 18f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, -677f, 0);
            rectTransform.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, 677f, 0);

            rectTransform.anchorMin = new Vector2(0.379388f, 0.163f);
            rectTransform.anchorMax = new Vector2(0.591777f, 0.279812f);
            rectTransform.pivot = new Vector2(0.5f, 0.5f);

            yield return new WaitForSeconds(1f);

            if (f < 16)
                f += 1;
            else
                f = 1;

            l++;
            rand = UnityEngine.Random.Range(0, 26);
            Key1[f] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey1(f);
            Key1[f].transform.parent = canvas.transform;
            Key1[f].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform1 = Key1[f].GetComponent<RectTransform>();
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -16f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 18f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, -677f, 0);
            rectTransform1.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, 677f, 0);

            rectTransform1.anchorMin = new Vector2(0.379388f, 0.163f);
            rectTransform1.anchorMax = new Vector2(0.591777f, 0.279812f);
            rectTransform1.pivot = new Vector2(0.5f, 0.5f);

            yield return new WaitForSeconds(1f);

            if (f < 16)
                f += 1;
            else
                f = 1;

            l++;

            // Searching from position 6 down means the two rows offer different needed letters
            // while at least two positions are open; when one position is left, both rows offer
            // the same letter.
            if (!guessed6)
                rand = Word6[currentWord];

            else if (!guessed5)
                rand = Word5[currentWord];

            else if (!guessed4)
                rand = Word4[currentWord];

            else if (!guessed3)
                rand = Word3[currentWord];

            else if (!guessed2)
                rand = Word2[currentWord];

            else if (!guessed1)
                rand = Word1[currentWord];

            // The needed key lands in slot f; ClearKey1 then removes the key spawned nine spawns
            // earlier in this row.
            Key1[f] = Instantiate(Letters[rand], SpawnKeyDawn.transform.position, Quaternion.identity);
            ClearKey1(f);
            Key1[f].transform.parent = canvas.transform;
            Key1[f].transform.localScale = new Vector2(1f, 1f);
            RectTransform rectTransform2 = Key1[f].GetComponent<RectTransform>();
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Bottom, -16f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Top, 18f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Left, -677f, 0);
            rectTransform2.SetInsetAndSizeFromParentEdge(RectTransform.Edge.Right, 677f, 0);

            rectTransform2.anchorMin = new Vector2(0.379388f, 0.163f);
            rectTransform2.anchorMax = new Vector2(0.591777f, 0.279812f);
            rectTransform2.pivot = new Vector2(0.5f, 0.5f);

            yield return new WaitForSeconds(1f);
        }
    }

    // Для каждой кнопки скина разные функции (если хватает звёзд)  (5, 20, 50, 200) Работает через активацию выбранного скина и его сохранения

    public void ClickOnSkinsLetterGreen(int letter) // Выбор конкретного Зеленого скина
    {
        // Costs 5 stars on every call, whatever the letter's current green state, so selecting an
        // already selected skin charges again. With 19 stars the call leaves 14; with 4 stars it
        // does nothing.
        if (StarScore >= 5)
        {
            StarScore = StarScore - 5;
            // The shop icon, the key prefab and the guessed-letter sprite change at once. Saving
            // stores the new state and refreshes the star labels on its next pass.
            IconGreenLetter[letter].sprite = LettersGreenSprite[letter];
            Letters[letter].GetComponent<Image>().sprite = LettersGreenSprite[letter]; //Сам скин на поле
            LettersSprite[letter] = LettersGreenSprite[letter]; // Приминение выбранного скина к результату угаданной буквы
            GreenSkins[letter] = 2; // Включить сохранения (Обязательно у всех включать сохранения)
            
            // Выключить все другие сохранения если буква конкретного спрайта приравнена к 2 ( при нажатии выключает все другие сохранения с 2 на 1 чтобы не было 2 сохранения сразу на разных скинах но с одинаковой буквой)
            
            if (RedSkins[letter] == 2)
                RedSkins[letter] = 1;

            if (BlueSkins[letter] == 2)
                BlueSkins[letter] = 1;

            if (GoldSkins[letter] == 2)
                GoldSkins[letter] = 1;
        }
    }

    public void ClickOnSkinsLetterRed(int letter) // Выбор конкретного Красного скина
    {
        // 20 stars per call. The steps match the green handler: red becomes the selected colour,
        // and any other colour at 2 for this letter is demoted to 1.
        if (StarScore >= 20)
        {
            StarScore = StarScore - 20;
            IconRedLetter[letter].sprite = LettersRedSprite[letter];
            Letters[letter].GetComponent<Image>().sprite = LettersRedSprite[letter]; //Сам скин на поле
            LettersSprite[letter] = LettersRedSprite[letter]; // Приминение выбранного скина к результату угаданной буквы
            
            // Выключить все другие сохранения если буква конкретного спрайта приравнена к 2 ( при нажатии выключает все другие сохранения с 2 на 1 чтобы не было 2 сохранения сразу на разных скинах но с одинаковой буквой)
            
            if (GreenSkins[letter] == 2)
                GreenSkins[letter] = 1;

            // Setting red to 2 after demoting green and before checking blue and gold leaves red
            // as the only colour at 2 for this letter.
            RedSkins[letter] = 2; // Включить сохранения (Обязательно у всех включать сохранения)

            if (BlueSkins[letter] == 2)
                BlueSkins[letter] = 1;

            if (GoldSkins[letter] == 2)
                GoldSkins[letter] = 1;
        }
    }

    public void ClickOnSkinsLetterBlue(int letter) // Выбор конкретного Синего скина
    {
        // 50 stars per call. For example, with green at 2 and gold at 1, buying blue leaves green
        // at 1, blue at 2 and gold at 1.
        if (StarScore >= 50)
        {
            StarScore = StarScore - 50;
            IconBlueLetter[letter].sprite = LettersBlueSprite[letter];
            Letters[letter].GetComponent<Image>().sprite = LettersBlueSprite[letter]; //Сам скин на поле
            LettersSprite[letter] = LettersBlueSprite[letter]; // Приминение выбранного скина к результату угаданной буквы
            
            // Выключить все другие сохранения если буква конкретного спрайта приравнена к 2 ( при нажатии выключает все другие сохранения с 2 на 1 чтобы не было 2 сохранения сразу на разных скинах но с одинаковой буквой)
            
            if (GreenSkins[letter] == 2)
                GreenSkins[letter] = 1;

            if (RedSkins[letter] == 2)
                RedSkins[letter] = 1;

            BlueSkins[letter] = 2; // Включить сохранения (Обязательно у всех включать сохранения)

            if (GoldSkins[letter] == 2)
                GoldSkins[letter] = 1;
        }
    }

    public void ClickOnSkinsLetterGold(int letter) // Выбор конкретного Золотого скина
    {
        // 200 stars per call, the highest of the four prices; the demotion works as in the other
        // handlers.
        if (StarScore >= 200)
        {
            StarScore = StarScore - 200;
            IconGoldLetter[letter].sprite = LettersGoldSprite[letter];
            Letters[letter].GetComponent<Image>().sprite = LettersGoldSprite[letter]; //Сам скин на поле
            LettersSprite[letter] = LettersGoldSprite[letter]; // Приминение выбранного скина к результату угаданной буквы
            
            // Выключить все другие сохранения если буква конкретного спрайта приравнена к 2 ( при нажатии выключает все другие сохранения с 2 на 1 чтобы не было 2 сохранения сразу на разных скинах но с одинаковой буквой)
            
            if (GreenSkins[letter] == 2)
                GreenSkins[letter] = 1;

            if (RedSkins[letter] == 2)
                RedSkins[letter] = 1;

            if (BlueSkins[letter] == 2)
                BlueSkins[letter] = 1;

            GoldSkins[letter] = 2; // Включить сохранения (Обязательно у всех включать сохранения)
        }
    }

    void ShansProverka() // Проверка на количество сделанных Шансов ( 5 шансов при условии неправильной буквы на поле )
    {
        // From 0, successive misses give 1 to 5. The fifth hides Shans5, calls LoserPlayer and
        // then sets the count back to 0, so the next round starts at 0 even before ClickPlay
        // resets it.
        Shans += 1; 

        if (Shans == 1)
            Shans1.SetActive(false);

        if (Shans == 2)
            Shans2.SetActive(false);

        if (Shans == 3)
            Shans3.SetActive(false);

        if (Shans == 4)
            Shans4.SetActive(false);

        if (Shans == 5)
        {
            Shans5.SetActive(false);
            LoserPlayer();
            Shans = 0;
        }

    }

    /// <summary>
    /// Handles a tap on a letter code, 0..25. A letter that appears in several unguessed
    /// positions fills all of them in one tap, so "aabcde" needs only five distinct taps. A letter
    /// that matches no unguessed position costs a chance. While every spawned word is solved, a tap
    /// does nothing.
    /// </summary>
    public void ClickOnButtonLetter(int letter) // при нажатиии кнопки английской буквы снизу....
    {
        // Without this check, a tap would be compared against table entries that no word has
        // filled yet, which hold code 0.
        if (currentWord >= indexWord)
            return;

        // Если клавиша соответствует одной из ещё не угаданных букв слова
        if (letter == Word1[currentWord] && guessed1 == false || (letter == Word2[currentWord] && guessed2 == false || (letter == Word3[currentWord] && guessed3 == false || (letter == Word4[currentWord] && guessed4 == false || (letter == Word5[currentWord] && guessed5 == false || letter == Word6[currentWord] && guessed6 == false)))))
        {
            //... то проверяется какая буква приходит (по нажатию) 
            // result: смена спрайта, + услрвие победы
            if (letter == Word1[currentWord] && guessed1 == false)
            {
                // The icon takes the skin sprite of the tapped letter, so it shows whichever skin
                // was selected for that letter at the moment of the tap.
                IconLetter[0].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed1 = true;
            }

            // These checks are separate ifs rather than else-if, and the outer condition is
            // exactly their OR, so the else branch runs only when none of them would. For a word
            // like "kitten", one tap on 't' fills positions 3 and 4; a second 't' then matches no
            // open position and costs a chance.
            if (letter == Word2[currentWord] && guessed2 == false)
            {
                IconLetter[1].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed2 = true;
            }

            if (letter == Word3[currentWord] && guessed3 == false)
            {
                IconLetter[2].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed3 = true;
            }

            if (letter == Word4[currentWord] && guessed4 == false)
            {
                IconLetter[3].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed4 = true;
            }

            if (letter == Word5[currentWord] && guessed5 == false)
            {
                IconLetter[4].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed5 = true;
            }

            if (letter == Word6[currentWord] && guessed6 == false)
            {
                IconLetter[5].sprite = LettersSprite[letter];
                guessedCount += 1;
                guessed6 = true;
            }
        }
        else
            ShansProverka();

        // The solved word's text is reached through Text1[currentWord]. That is its own slot,
        // because i and indexWord both count up from 0 in each round, until i first wraps after
        // 1000 words.
        if (guessedCount == 6) // Если 6 букв угадано, полная победа
        {
            Destroy(Text1[currentWord]);
            Score += 1;
            ScoreText.text = "" + Score;
            // Stars rise together with Score, and the labels are updated at once; Saving stores
            // the new value within a second.
            StarScore += 1;
            StarScoreText.text = "" + StarScore;
            StarScoreText2.text = "" + StarScore;
            // Advancing currentWord moves both the taps and the spawners' needed letters on to the
            // next word in spawn order. If that word has not spawned yet, taps are ignored until
            // GamePlay raises indexWord.
            currentWord += 1;
            guessedCount = 0; // Обновление всех переменных угадывания для следующего слова
            guessed1 = false;
            guessed2 = false;
            guessed3 = false;
            guessed4 = false;
            guessed5 = false;
            guessed6 = false;
            IconLetter[0].sprite = DefaultSprite;
            IconLetter[1].sprite = DefaultSprite;
            IconLetter[2].sprite = DefaultSprite;
            IconLetter[3].sprite = DefaultSprite;
            IconLetter[4].sprite = DefaultSprite;
            IconLetter[5].sprite = DefaultSprite;
        }
    }

    /// <summary>
    /// Moves all 16 slots of both rows every physics step: the left row moves by -0.025 and the
    /// right row by +0.025. Cleared slots point at Pidf or Pidf1, so those placeholders move too.
    /// Slots that hold no key yet, before the first keys of a round or after a loss, are skipped.
    /// </summary>
    public void KeyUpdate() // Для постоянного движения левых и правых клавиш снизу... числа не трогать
    {
        // The test uses Unity's object check, so slots holding a destroyed key are skipped as well
        // as null slots. The spawners do not use index 0, so it is not moved.
        if (Key[1]) Key[1].transform.Translate(-0.025f, 0, 0);
        if (Key1[1]) Key1[1].transform.Translate(0.025f, 0, 0);
        if (Key[2]) Key[2].transform.Translate(-0.025f, 0, 0);
        if (Key1[2]) Key1[2].transform.Translate(0.025f, 0, 0);
        if (Key[3]) Key[3].transform.Translate(-0.025f, 0, 0);
        if (Key1[3]) Key1[3].transform.Translate(0.025f, 0, 0);
        if (Key[4]) Key[4].transform.Translate(-0.025f, 0, 0);
        if (Key1[4]) Key1[4].transform.Translate(0.025f, 0, 0);
        if (Key[5]) Key[5].transform.Translate(-0.025f, 0, 0);
        if (Key1[5]) Key1[5].transform.Translate(0.025f, 0, 0);
        if (Key[6]) Key[6].transform.Translate(-0.025f, 0, 0);
        if (Key1[6]) Key1[6].transform.Translate(0.025f, 0, 0);
        if (Key[7]) Key[7].transform.Translate(-0.025f, 0, 0);
        if (Key1[7]) Key1[7].transform.Translate(0.025f, 0, 0);
        if (Key[8]) Key[8].transform.Translate(-0.025f, 0, 0);
        if (Key1[8]) Key1[8].transform.Translate(0.025f, 0, 0);
        if (Key[9]) Key[9].transform.Translate(-0.025f, 0, 0);
        if (Key1[9]) Key1[9].transform.Translate(0.025f, 0, 0);
        if (Key[10]) Key[10].transform.Translate(-0.025f, 0, 0);
        if (Key1[10]) Key1[10].transform.Translate(0.025f, 0, 0);
        if (Key[11]) Key[11].transform.Translate(-0.025f, 0, 0);
        if (Key1[11]) Key1[11].transform.Translate(0.025f, 0, 0);
        if (Key[12]) Key[12].transform.Translate(-0.025f, 0, 0);
        if (Key1[12]) Key1[12].transform.Translate(0.025f, 0, 0);
        if (Key[13]) Key[13].transform.Translate(-0.025f, 0, 0);
        if (Key1[13]) Key1[13].transform.Translate(0.025f, 0, 0);
        if (Key[14]) Key[14].transform.Translate(-0.025f, 0, 0);
        if (Key1[14]) Key1[14].transform.Translate(0.025f, 0, 0);
        if (Key[15]) Key[15].transform.Translate(-0.025f, 0, 0);
        if (Key1[15]) Key1[15].transform.Translate(0.025f, 0, 0);
        if (Key[16]) Key[16].transform.Translate(-0.025f, 0, 0);
        if (Key1[16]) Key1[16].transform.Translate(0.025f, 0, 0);
    }

    /// <summary>
    /// Moves the 14 most recently spawned words down by 0.005 each frame, starting from slot i-1.
    /// Slots below 0, empty slots and solved words are skipped.
    /// </summary>
    public void TextUpdate() // Для постоянного падения английского текста сверху... числа не трогать
    {
        // Worked example: with i = 20, slots 19 down to 6 move. Right after a wrap, with i = 1,
        // only slot 0 moves, because every i >= k test for k of 2 or more fails. Only y moves: the
        // z term multiplies zero by deltaTime, so the step is the same each frame whatever the
        // frame time.
        if (i >= 1 && Text1[i - 1]) Text1[i - 1].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 2 && Text1[i - 2]) Text1[i - 2].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 3 && Text1[i - 3]) Text1[i - 3].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 4 && Text1[i - 4]) Text1[i - 4].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 5 && Text1[i - 5]) Text1[i - 5].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 6 && Text1[i - 6]) Text1[i - 6].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 7 && Text1[i - 7]) Text1[i - 7].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 8 && Text1[i - 8]) Text1[i - 8].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 9 && Text1[i - 9]) Text1[i - 9].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 10 && Text1[i - 10]) Text1[i - 10].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 11 && Text1[i - 11]) Text1[i - 11].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 12 && Text1[i - 12]) Text1[i - 12].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 13 && Text1[i - 13]) Text1[i - 13].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
        if (i >= 14 && Text1[i - 14]) Text1[i - 14].transform.Translate(0, -0.005f, 0 * Time.deltaTime);
    }

    /// <summary>
    /// Draws the first letter code, stores it in RandomzWorld[0] and sets slot i's text to that
    /// letter, replacing any text the template had. Code k is the k-th lowercase letter, so 0 is
    /// 'a' and 25 is 'z'. The parameter i is GamePlay's slot i-1 and hides the field of the same
    /// name inside this method.
    /// </summary>
    void RandomzWorld1Code(int i) // код для рандомной первой буквы слова
    {
        // Exactly one of the 26 branches below matches, since the code is an integer from 0 to 25.
        RandomzWorld[0] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[0] == 0)
        {
            Text1[i].text = "a";

        }

        if (RandomzWorld[0] == 1)
        {
            Text1[i].text = "b";

        }

        if (RandomzWorld[0] == 2)
        {
            Text1[i].text = "c";

        }

        if (RandomzWorld[0] == 3)
        {
            Text1[i].text = "d";

        }

        if (RandomzWorld[0] == 4)
        {
            Text1[i].text = "e";

        }

        if (RandomzWorld[0] == 5)
        {
            Text1[i].text = "f";

        }

        if (RandomzWorld[0] == 6)
        {
            Text1[i].text = "g";

        }

        if (RandomzWorld[0] == 7)
        {
            Text1[i].text = "h";

        }

        if (RandomzWorld[0] == 8)
        {
            Text1[i].text = "i";

        }

        if (RandomzWorld[0] == 9)
        {
            Text1[i].text = "j";

        }

        if (RandomzWorld[0] == 10)
        {
            Text1[i].text = "k";

        }

        if (RandomzWorld[0] == 11)
        {
            Text1[i].text = "l";

        }

        if (RandomzWorld[0] == 12)
        {
            Text1[i].text = "m";

        }

        if (RandomzWorld[0] == 13)
        {
            Text1[i].text = "n";

        }

        if (RandomzWorld[0] == 14)
        {
            Text1[i].text = "o";

        }

        if (RandomzWorld[0] == 15)
        {
            Text1[i].text = "p";

        }

        if (RandomzWorld[0] == 16)
        {
            Text1[i].text = "q";

        }

        if (RandomzWorld[0] == 17)
        {
            Text1[i].text = "r";

        }

        if (RandomzWorld[0] == 18)
        {
            Text1[i].text = "s";

        }

        if (RandomzWorld[0] == 19)
        {
            Text1[i].text = "t";

        }

        if (RandomzWorld[0] == 20)
        {
            Text1[i].text = "u";

        }

        if (RandomzWorld[0] == 21)
        {
            Text1[i].text = "v";

        }

        if (RandomzWorld[0] == 22)
        {
            Text1[i].text = "w";

        }

        if (RandomzWorld[0] == 23)
        {
            Text1[i].text = "x";

        }

        if (RandomzWorld[0] == 24)
        {
            Text1[i].text = "y";

        }

        if (RandomzWorld[0] == 25)
        {
            Text1[i].text = "z";

        }
    }

    /// <summary>
    /// Second letter. It appends rather than assigns, so RandomzWorld1Code must already have run
    /// for the same slot; codes 2 and then 0 give "ca".
    /// </summary>
    void RandomzWorld2Code(int i) // код для рандомной второй буквы слова
    {
        // Drawn independently of the first letter, so repeats such as "aa" can occur, and one tap
        // on that letter then fills both positions.
        RandomzWorld[1] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[1] == 0)
        {
            Text1[i].text += "a";

        }

        if (RandomzWorld[1] == 1)
        {
            Text1[i].text += "b";

        }

        if (RandomzWorld[1] == 2)
        {
            Text1[i].text += "c";

        }

        if (RandomzWorld[1] == 3)
        {
            Text1[i].text += "d";

        }

        if (RandomzWorld[1] == 4)
        {
            Text1[i].text += "e";

        }

        if (RandomzWorld[1] == 5)
        {
            Text1[i].text += "f";

        }

        if (RandomzWorld[1] == 6)
        {
            Text1[i].text += "g";

        }

        if (RandomzWorld[1] == 7)
        {
            Text1[i].text += "h";

        }

        if (RandomzWorld[1] == 8)
        {
            Text1[i].text += "i";

        }

        if (RandomzWorld[1] == 9)
        {
            Text1[i].text += "j";

        }

        if (RandomzWorld[1] == 10)
        {
            Text1[i].text += "k";

        }

        if (RandomzWorld[1] == 11)
        {
            Text1[i].text += "l";

        }

        if (RandomzWorld[1] == 12)
        {
            Text1[i].text += "m";

        }

        if (RandomzWorld[1] == 13)
        {
            Text1[i].text += "n";

        }

        if (RandomzWorld[1] == 14)
        {
            Text1[i].text += "o";

        }

        if (RandomzWorld[1] == 15)
        {
            Text1[i].text += "p";

        }

        if (RandomzWorld[1] == 16)
        {
            Text1[i].text += "q";

        }

        if (RandomzWorld[1] == 17)
        {
            Text1[i].text += "r";

        }

        if (RandomzWorld[1] == 18)
        {
            Text1[i].text += "s";

        }

        if (RandomzWorld[1] == 19)
        {
            Text1[i].text += "t";

        }

        if (RandomzWorld[1] == 20)
        {
            Text1[i].text += "u";

        }

        if (RandomzWorld[1] == 21)
        {
            Text1[i].text += "v";

        }

        if (RandomzWorld[1] == 22)
        {
            Text1[i].text += "w";

        }

        if (RandomzWorld[1] == 23)
        {
            Text1[i].text += "x";

        }

        if (RandomzWorld[1] == 24)
        {
            Text1[i].text += "y";

        }

        if (RandomzWorld[1] == 25)
        {
            Text1[i].text += "z";

        }
    }

    /// <summary>
    /// Third letter, appended after the first two; codes 2, 0 and 19 give "cat".
    /// </summary>
    void RandomzWorld3Code(int i) // код для рандомной третьей буквы слова
    {
        // The code stored here becomes Word3 for this word when GamePlay copies RandomzWorld into
        // the tables.
        RandomzWorld[2] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[2] == 0)
        {
            Text1[i].text += "a";

        }

        if (RandomzWorld[2] == 1)
        {
            Text1[i].text += "b";

        }

        if (RandomzWorld[2] == 2)
        {
            Text1[i].text += "c";

        }

        if (RandomzWorld[2] == 3)
        {
            Text1[i].text += "d";

        }

        if (RandomzWorld[2] == 4)
        {
            Text1[i].text += "e";

        }

        if (RandomzWorld[2] == 5)
        {
            Text1[i].text += "f";

        }

        if (RandomzWorld[2] == 6)
        {
            Text1[i].text += "g";

        }

        if (RandomzWorld[2] == 7)
        {
            Text1[i].text += "h";

        }

        if (RandomzWorld[2] == 8)
        {
            Text1[i].text += "i";

        }

        if (RandomzWorld[2] == 9)
        {
            Text1[i].text += "j";

        }

        if (RandomzWorld[2] == 10)
        {
            Text1[i].text += "k";

        }

        if (RandomzWorld[2] == 11)
        {
            Text1[i].text += "l";

        }

        if (RandomzWorld[2] == 12)
        {
            Text1[i].text += "m";

        }

        if (RandomzWorld[2] == 13)
        {
            Text1[i].text += "n";

        }

        if (RandomzWorld[2] == 14)
        {
            Text1[i].text += "o";

        }

        if (RandomzWorld[2] == 15)
        {
            Text1[i].text += "p";

        }

        if (RandomzWorld[2] == 16)
        {
            Text1[i].text += "q";

        }

        if (RandomzWorld[2] == 17)
        {
            Text1[i].text += "r";

        }

        if (RandomzWorld[2] == 18)
        {
            Text1[i].text += "s";

        }

        if (RandomzWorld[2] == 19)
        {
            Text1[i].text += "t";

        }

        if (RandomzWorld[2] == 20)
        {
            Text1[i].text += "u";

        }

        if (RandomzWorld[2] == 21)
        {
            Text1[i].text += "v";

        }

        if (RandomzWorld[2] == 22)
        {
            Text1[i].text += "w";

        }

        if (RandomzWorld[2] == 23)
        {
            Text1[i].text += "x";

        }

        if (RandomzWorld[2] == 24)
        {
            Text1[i].text += "y";

        }

        if (RandomzWorld[2] == 25)
        {
            Text1[i].text += "z";

        }
    }

    /// <summary>
    /// Fourth letter. Its code goes into RandomzWorld[3] and, through GamePlay, into Word4 at this
    /// word's index.
    /// </summary>
    void RandomzWorld4Code(int i) // код для рандомной четвёртой буквы слова
    {
        // An independent draw like the others; any of the 26 codes can repeat an earlier letter of
        // the same word.
        RandomzWorld[3] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[3] == 0)
        {
            Text1[i].text += "a";

        }

        if (RandomzWorld[3] == 1)
        {
            Text1[i].text += "b";

        }

        if (RandomzWorld[3] == 2)
        {
            Text1[i].text += "c";

        }

        if (RandomzWorld[3] == 3)
        {
            Text1[i].text += "d";

        }

        if (RandomzWorld[3] == 4)
        {
            Text1[i].text += "e";

        }

        if (RandomzWorld[3] == 5)
        {
            Text1[i].text += "f";

        }

        if (RandomzWorld[3] == 6)
        {
            Text1[i].text += "g";

        }

        if (RandomzWorld[3] == 7)
        {
            Text1[i].text += "h";

        }

        if (RandomzWorld[3] == 8)
        {
            Text1[i].text += "i";

        }

        if (RandomzWorld[3] == 9)
        {
            Text1[i].text += "j";

        }

        if (RandomzWorld[3] == 10)
        {
            Text1[i].text += "k";

        }

        if (RandomzWorld[3] == 11)
        {
            Text1[i].text += "l";

        }

        if (RandomzWorld[3] == 12)
        {
            Text1[i].text += "m";

        }

        if (RandomzWorld[3] == 13)
        {
            Text1[i].text += "n";

        }

        if (RandomzWorld[3] == 14)
        {
            Text1[i].text += "o";

        }

        if (RandomzWorld[3] == 15)
        {
            Text1[i].text += "p";

        }

        if (RandomzWorld[3] == 16)
        {
            Text1[i].text += "q";

        }

        if (RandomzWorld[3] == 17)
        {
            Text1[i].text += "r";

        }

        if (RandomzWorld[3] == 18)
        {
            Text1[i].text += "s";

        }

        if (RandomzWorld[3] == 19)
        {
            Text1[i].text += "t";

        }

        if (RandomzWorld[3] == 20)
        {
            Text1[i].text += "u";

        }

        if (RandomzWorld[3] == 21)
        {
            Text1[i].text += "v";

        }

        if (RandomzWorld[3] == 22)
        {
            Text1[i].text += "w";

        }

        if (RandomzWorld[3] == 23)
        {
            Text1[i].text += "x";

        }

        if (RandomzWorld[3] == 24)
        {
            Text1[i].text += "y";

        }

        if (RandomzWorld[3] == 25)
        {
            Text1[i].text += "z";

        }
    }

    /// <summary>
    /// Fifth letter, stored in RandomzWorld[4] and later in Word5 for this word.
    /// </summary>
    void RandomzWorld5Code(int i) // код для рандомной пятой буквы слова
    {
        // Drawn independently, so the right-row spawner, which reads from position 6 down, reaches
        // this position second when positions 6 and 5 are still open.
        RandomzWorld[4] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[4] == 0)
        {
            Text1[i].text += "a";

        }

        if (RandomzWorld[4] == 1)
        {
            Text1[i].text += "b";

        }

        if (RandomzWorld[4] == 2)
        {
            Text1[i].text += "c";

        }

        if (RandomzWorld[4] == 3)
        {
            Text1[i].text += "d";

        }

        if (RandomzWorld[4] == 4)
        {
            Text1[i].text += "e";

        }

        if (RandomzWorld[4] == 5)
        {
            Text1[i].text += "f";

        }

        if (RandomzWorld[4] == 6)
        {
            Text1[i].text += "g";

        }

        if (RandomzWorld[4] == 7)
        {
            Text1[i].text += "h";

        }

        if (RandomzWorld[4] == 8)
        {
            Text1[i].text += "i";

        }

        if (RandomzWorld[4] == 9)
        {
            Text1[i].text += "j";

        }

        if (RandomzWorld[4] == 10)
        {
            Text1[i].text += "k";

        }

        if (RandomzWorld[4] == 11)
        {
            Text1[i].text += "l";

        }

        if (RandomzWorld[4] == 12)
        {
            Text1[i].text += "m";

        }

        if (RandomzWorld[4] == 13)
        {
            Text1[i].text += "n";

        }

        if (RandomzWorld[4] == 14)
        {
            Text1[i].text += "o";

        }

        if (RandomzWorld[4] == 15)
        {
            Text1[i].text += "p";

        }

        if (RandomzWorld[4] == 16)
        {
            Text1[i].text += "q";

        }

        if (RandomzWorld[4] == 17)
        {
            Text1[i].text += "r";

        }

        if (RandomzWorld[4] == 18)
        {
            Text1[i].text += "s";

        }

        if (RandomzWorld[4] == 19)
        {
            Text1[i].text += "t";

        }

        if (RandomzWorld[4] == 20)
        {
            Text1[i].text += "u";

        }

        if (RandomzWorld[4] == 21)
        {
            Text1[i].text += "v";

        }

        if (RandomzWorld[4] == 22)
        {
            Text1[i].text += "w";

        }

        if (RandomzWorld[4] == 23)
        {
            Text1[i].text += "x";

        }

        if (RandomzWorld[4] == 24)
        {
            Text1[i].text += "y";

        }

        if (RandomzWorld[4] == 25)
        {
            Text1[i].text += "z";

        }
    }

    /// <summary>
    /// Sixth and last letter; after it the text holds all six letters, and GamePlay copies
    /// RandomzWorld into the word tables. For example, codes 2, 0, 19, 2, 7, 4 give "catche".
    /// </summary>
    void RandomzWorld6Code(int i) // код для рандомной шестой буквы слова
    {
        // This is the first position the right-row spawner offers while it is still unfilled.
        RandomzWorld[5] = UnityEngine.Random.Range(0, 26);

        if (RandomzWorld[5] == 0)
        {
            Text1[i].text += "a";

        }

        if (RandomzWorld[5] == 1)
        {
            Text1[i].text += "b";

        }

        if (RandomzWorld[5] == 2)
        {
            Text1[i].text += "c";

        }

        if (RandomzWorld[5] == 3)
        {
            Text1[i].text += "d";

        }

        if (RandomzWorld[5] == 4)
        {
            Text1[i].text += "e";

        }

        if (RandomzWorld[5] == 5)
        {
            Text1[i].text += "f";

        }

        if (RandomzWorld[5] == 6)
        {
            Text1[i].text += "g";

        }

        if (RandomzWorld[5] == 7)
        {
            Text1[i].text += "h";

        }

        if (RandomzWorld[5] == 8)
        {
            Text1[i].text += "i";

        }

        if (RandomzWorld[5] == 9)
        {
            Text1[i].text += "j";

        }

        if (RandomzWorld[5] == 10)
        {
            Text1[i].text += "k";

        }

        if (RandomzWorld[5] == 11)
        {
            Text1[i].text += "l";

        }

        if (RandomzWorld[5] == 12)
        {
            Text1[i].text += "m";

        }

        if (RandomzWorld[5] == 13)
        {
            Text1[i].text += "n";

        }

        if (RandomzWorld[5] == 14)
        {
            Text1[i].text += "o";

        }

        if (RandomzWorld[5] == 15)
        {
            Text1[i].text += "p";

        }

        if (RandomzWorld[5] == 16)
        {
            Text1[i].text += "q";

        }

        if (RandomzWorld[5] == 17)
        {
            Text1[i].text += "r";

        }

        if (RandomzWorld[5] == 18)
        {
            Text1[i].text += "s";

        }

        if (RandomzWorld[5] == 19)
        {
            Text1[i].text += "t";

        }

        if (RandomzWorld[5] == 20)
        {
            Text1[i].text += "u";

        }

        if (RandomzWorld[5] == 21)
        {
            Text1[i].text += "v";

        }

        if (RandomzWorld[5] == 22)
        {
            Text1[i].text += "w";

        }

        if (RandomzWorld[5] == 23)
        {
            Text1[i].text += "x";

        }

        if (RandomzWorld[5] == 24)
        {
            Text1[i].text += "y";

        }

        if (RandomzWorld[5] == 25)
        {
            Text1[i].text += "z";

        }
    }
}
