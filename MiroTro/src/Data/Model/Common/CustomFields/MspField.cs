/*
 * Numbers every fixed custom field slot for tasks and resources, with None as 0. Task slots take 1
 * to 110 and resource slots 111 to 220, and both blocks keep the same kinds in the same order and
 * counts: 30 text, 10 date, 10 finish, 10 start, 10 duration, 20 flag and 20 number. Any resource
 * value is thus its task counterpart plus 110, so kind and index can be worked out from the number
 * alone, e.g. 185 minus 110 is 75, which is TaskFlag5, so 185 is ResourceFlag5.
 */
namespace MiroTro.Data.Model.Common.CustomFields
{
    public enum MspField
    {
        /// <summary>
        /// Zero is also the default of any unset MspField variable, which therefore reads as None.
        /// </summary>
        None = 0,

        #region Project Task Fields
        /// <summary>
        /// Thirty task text slots from 1 to 30; TaskTextN has value N.
        /// </summary>
        TaskText1 = 1,
        TaskText2 = 2,
        TaskText3 = 3,
        TaskText4 = 4,
        TaskText5 = 5,
        TaskText6 = 6,
        TaskText7 = 7,
        TaskText8 = 8,
        TaskText9 = 9,
        TaskText10 = 10,
        TaskText11 = 11,
        TaskText12 = 12,
        TaskText13 = 13,
        TaskText14 = 14,
        TaskText15 = 15,
        TaskText16 = 16,
        TaskText17 = 17,
        TaskText18 = 18,
        TaskText19 = 19,
        TaskText20 = 20,
        TaskText21 = 21,
        TaskText22 = 22,
        TaskText23 = 23,
        TaskText24 = 24,
        TaskText25 = 25,
        TaskText26 = 26,
        TaskText27 = 27,
        TaskText28 = 28,
        TaskText29 = 29,
        TaskText30 = 30,
        /// <summary>
        /// Ten task date slots; TaskDateN equals 30 plus N, e.g. TaskDate4 is 34.
        /// </summary>
        TaskDate1 = 31,
        TaskDate2 = 32,
        TaskDate3 = 33,
        TaskDate4 = 34,
        TaskDate5 = 35,
        TaskDate6 = 36,
        TaskDate7 = 37,
        TaskDate8 = 38,
        TaskDate9 = 39,
        TaskDate10 = 40,
        /// <summary>
        /// Ten task finish slots; TaskFinishN equals 40 plus N.
        /// </summary>
        TaskFinish1 = 41,
        TaskFinish2 = 42,
        TaskFinish3 = 43,
        TaskFinish4 = 44,
        TaskFinish5 = 45,
        TaskFinish6 = 46,
        TaskFinish7 = 47,
        TaskFinish8 = 48,
        TaskFinish9 = 49,
        TaskFinish10 = 50,
        /// <summary>
        /// Ten task start slots; TaskStartN equals 50 plus N, e.g. TaskStart10 is 60.
        /// </summary>
        TaskStart1 = 51,
        TaskStart2 = 52,
        TaskStart3 = 53,
        TaskStart4 = 54,
        TaskStart5 = 55,
        TaskStart6 = 56,
        TaskStart7 = 57,
        TaskStart8 = 58,
        TaskStart9 = 59,
        TaskStart10 = 60,
        /// <summary>
        /// Ten task duration slots; TaskDurationN equals 60 plus N.
        /// </summary>
        TaskDuration1 = 61,
        TaskDuration2 = 62,
        TaskDuration3 = 63,
        TaskDuration4 = 64,
        TaskDuration5 = 65,
        TaskDuration6 = 66,
        TaskDuration7 = 67,
        TaskDuration8 = 68,
        TaskDuration9 = 69,
        TaskDuration10 = 70,
        /// <summary>
        /// Twenty task flag slots, twice the count of dates through durations; TaskFlagN equals 70
        /// plus N.
        /// </summary>
        TaskFlag1 = 71,
        TaskFlag2 = 72,
        TaskFlag3 = 73,
        TaskFlag4 = 74,
        TaskFlag5 = 75,
        TaskFlag6 = 76,
        TaskFlag7 = 77,
        TaskFlag8 = 78,
        TaskFlag9 = 79,
        TaskFlag10 = 80,
        TaskFlag11 = 81,
        TaskFlag12 = 82,
        TaskFlag13 = 83,
        TaskFlag14 = 84,
        TaskFlag15 = 85,
        TaskFlag16 = 86,
        TaskFlag17 = 87,
        TaskFlag18 = 88,
        TaskFlag19 = 89,
        TaskFlag20 = 90,
        /// <summary>
        /// Twenty task number slots that end the task block at 110; TaskNumberN equals 90 plus N.
        /// </summary>
        TaskNumber1 = 91,
        TaskNumber2 = 92,
        TaskNumber3 = 93,
        TaskNumber4 = 94,
        TaskNumber5 = 95,
        TaskNumber6 = 96,
        TaskNumber7 = 97,
        TaskNumber8 = 98,
        TaskNumber9 = 99,
        TaskNumber10 = 100,
        TaskNumber11 = 101,
        TaskNumber12 = 102,
        TaskNumber13 = 103,
        TaskNumber14 = 104,
        TaskNumber15 = 105,
        TaskNumber16 = 106,
        TaskNumber17 = 107,
        TaskNumber18 = 108,
        TaskNumber19 = 109,
        TaskNumber20 = 110,
        #endregion Project Task Fields

        #region Resource Fields
        /// <summary>
        /// The resource block repeats the task layout shifted by 110; ResourceTextN equals 110 plus
        /// N, e.g. ResourceText30 is 140.
        /// </summary>
        ResourceText1 = 111,
        ResourceText2 = 112,
        ResourceText3 = 113,
        ResourceText4 = 114,
        ResourceText5 = 115,
        ResourceText6 = 116,
        ResourceText7 = 117,
        ResourceText8 = 118,
        ResourceText9 = 119,
        ResourceText10 = 120,
        ResourceText11 = 121,
        ResourceText12 = 122,
        ResourceText13 = 123,
        ResourceText14 = 124,
        ResourceText15 = 125,
        ResourceText16 = 126,
        ResourceText17 = 127,
        ResourceText18 = 128,
        ResourceText19 = 129,
        ResourceText20 = 130,
        ResourceText21 = 131,
        ResourceText22 = 132,
        ResourceText23 = 133,
        ResourceText24 = 134,
        ResourceText25 = 135,
        ResourceText26 = 136,
        ResourceText27 = 137,
        ResourceText28 = 138,
        ResourceText29 = 139,
        ResourceText30 = 140,
        /// <summary>
        /// ResourceDateN equals 140 plus N, which is TaskDateN plus 110.
        /// </summary>
        ResourceDate1 = 141,
        ResourceDate2 = 142,
        ResourceDate3 = 143,
        ResourceDate4 = 144,
        ResourceDate5 = 145,
        ResourceDate6 = 146,
        ResourceDate7 = 147,
        ResourceDate8 = 148,
        ResourceDate9 = 149,
        ResourceDate10 = 150,
        /// <summary>
        /// ResourceFinishN equals 150 plus N.
        /// </summary>
        ResourceFinish1 = 151,
        ResourceFinish2 = 152,
        ResourceFinish3 = 153,
        ResourceFinish4 = 154,
        ResourceFinish5 = 155,
        ResourceFinish6 = 156,
        ResourceFinish7 = 157,
        ResourceFinish8 = 158,
        ResourceFinish9 = 159,
        ResourceFinish10 = 160,
        /// <summary>
        /// ResourceStartN equals 160 plus N.
        /// </summary>
        ResourceStart1 = 161,
        ResourceStart2 = 162,
        ResourceStart3 = 163,
        ResourceStart4 = 164,
        ResourceStart5 = 165,
        ResourceStart6 = 166,
        ResourceStart7 = 167,
        ResourceStart8 = 168,
        ResourceStart9 = 169,
        ResourceStart10 = 170,
        /// <summary>
        /// ResourceDurationN equals 170 plus N.
        /// </summary>
        ResourceDuration1 = 171,
        ResourceDuration2 = 172,
        ResourceDuration3 = 173,
        ResourceDuration4 = 174,
        ResourceDuration5 = 175,
        ResourceDuration6 = 176,
        ResourceDuration7 = 177,
        ResourceDuration8 = 178,
        ResourceDuration9 = 179,
        ResourceDuration10 = 180,
        /// <summary>
        /// Twenty resource flag slots; ResourceFlagN equals 180 plus N, e.g. ResourceFlag20 is 200.
        /// </summary>
        ResourceFlag1 = 181,
        ResourceFlag2 = 182,
        ResourceFlag3 = 183,
        ResourceFlag4 = 184,
        ResourceFlag5 = 185,
        ResourceFlag6 = 186,
        ResourceFlag7 = 187,
        ResourceFlag8 = 188,
        ResourceFlag9 = 189,
        ResourceFlag10 = 190,
        ResourceFlag11 = 191,
        ResourceFlag12 = 192,
        ResourceFlag13 = 193,
        ResourceFlag14 = 194,
        ResourceFlag15 = 195,
        ResourceFlag16 = 196,
        ResourceFlag17 = 197,
        ResourceFlag18 = 198,
        ResourceFlag19 = 199,
        ResourceFlag20 = 200,
        /// <summary>
        /// Twenty resource number slots ending at 220, the highest value; ResourceNumberN equals
        /// 200 plus N.
        /// </summary>
        ResourceNumber1 = 201,
        ResourceNumber2 = 202,
        ResourceNumber3 = 203,
        ResourceNumber4 = 204,
        ResourceNumber5 = 205,
        ResourceNumber6 = 206,
        ResourceNumber7 = 207,
        ResourceNumber8 = 208,
        ResourceNumber9 = 209,
        ResourceNumber10 = 210,
        ResourceNumber11 = 211,
        ResourceNumber12 = 212,
        ResourceNumber13 = 213,
        ResourceNumber14 = 214,
        ResourceNumber15 = 215,
        ResourceNumber16 = 216,
        ResourceNumber17 = 217,
        ResourceNumber18 = 218,
        ResourceNumber19 = 219,
        ResourceNumber20 = 220,
        #endregion Resource Fields

    }   
}
