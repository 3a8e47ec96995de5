/*
 * Stores the enemy lineup of every battle scene as plain strings and exposes the lists through one
 * static array. Each SingleScene_N list starts with a scene name, followed by fifteen wave rows.
 * Each row packs five monster entries separated by '|', and each entry is a name and three
 * integers separated by ','. Nothing here parses the text, so callers take scenes[index] and split
 * the strings themselves. All data is built by static field initializers, which run in source
 * order, so the scene lists must be declared before scenes, which only gathers references to them.
 */
using System.Collections.Generic;

namespace Assets.GameData
{
    /// <summary>
    /// Has no constructor, no methods and no instance fields, and every member is static, so the
    /// class only groups tables. It has no access modifier, so it is internal and scenes is
    /// reachable only from this assembly. The runtime runs all of the static initializers top to
    /// bottom before scenes is first read. That single pass builds every list below at once, and no
    /// later step refills or resets them.
    /// </summary>
    class MonsterData
    {
        #region BattleScene0
        /// <summary>
        /// Scene 0 is the base that every other table shifts. Index 0 holds the name
        /// "BattleScene_0" and indexes 1 to 15 hold rows, so Count is 16. Each row repeats one
        /// entry five times, e.g. "Monster_2,19,42,1". For a non-elite row at index i, the first
        /// number is 19 + 7(i−1) and the second is 42 + 15(i−1). Index 6 gives 19+35 = 54 and 42+75
        /// = 117, matching "Monster_Eat,54,117,1". EliteMonster_0 rows sit at indexes 5, 10 and 15
        /// and step by 150 and 900 instead: 182/1170, 332/2070, 482/2970.
        /// </summary>
        static private List<string> SingleScene_0 = new List<string>()
        {
            "BattleScene_0",
            "Monster_2,19,42,1|Monster_2,19,42,1|Monster_2,19,42,1|Monster_2,19,42,1|Monster_2,19,42,1",
            "Monster_2,26,57,2|Monster_2,26,57,2|Monster_2,26,57,2|Monster_2,26,57,2|Monster_2,26,57,2",
            "Monster_2,33,72,3|Monster_2,33,72,3|Monster_2,33,72,3|Monster_2,33,72,3|Monster_2,33,72,3",
            "Monster_2,40,87,4|Monster_2,40,87,4|Monster_2,40,87,4|Monster_2,40,87,4|Monster_2,40,87,4",
            "EliteMonster_0,182,1170,1|EliteMonster_0,182,1170,1|EliteMonster_0,182,1170,1|EliteMonster_0,182,1170,1|EliteMonster_0,182,1170,1",
            "Monster_Eat,54,117,1|Monster_Eat,54,117,1|Monster_Eat,54,117,1|Monster_Eat,54,117,1|Monster_Eat,54,117,1",
            "Monster_2,61,132,4|Monster_2,61,132,4|Monster_2,61,132,4|Monster_2,61,132,4|Monster_2,61,132,4",
            "Monster_2,68,147,4|Monster_2,68,147,4|Monster_2,68,147,4|Monster_2,68,147,4|Monster_2,68,147,4",
            "Monster_2,75,162,4|Monster_2,75,162,4|Monster_2,75,162,4|Monster_2,75,162,4|Monster_2,75,162,4",
            "EliteMonster_0,332,2070,1|EliteMonster_0,332,2070,1|EliteMonster_0,332,2070,1|EliteMonster_0,332,2070,1|EliteMonster_0,332,2070,1",
            "Monster_2,89,192,4|Monster_2,89,192,4|Monster_2,89,192,4|Monster_2,89,192,4|Monster_2,89,192,4",
            "Monster_Eat,96,207,1|Monster_Eat,96,207,1|Monster_Eat,96,207,1|Monster_Eat,96,207,1|Monster_Eat,96,207,1",
            "Monster_2,103,222,4|Monster_2,103,222,4|Monster_2,103,222,4|Monster_2,103,222,4|Monster_2,103,222,4",
            "Monster_2,110,237,4|Monster_2,110,237,4|Monster_2,110,237,4|Monster_2,110,237,4|Monster_2,110,237,4",
            "EliteMonster_0,482,2970,1|EliteMonster_0,482,2970,1|EliteMonster_0,482,2970,1|EliteMonster_0,482,2970,1|EliteMonster_0,482,2970,1"};
        #endregion
        #region BattleScene1
        /// <summary>
        /// Each later scene shifts scene 0 by fixed amounts per scene number N. Non-elite rows add
        /// 5N to the first number and 12N to the second, and elite rows add 2N and 90N. For N = 1
        /// this turns 19,42 into 24,54 at index 1 and 182,1170 into 184,1260 at index 5. The
        /// in-scene steps of 7 and 15 are unchanged, so index 6 reads 24+35 = 59 and 54+75 = 129,
        /// exactly "Monster_Eat,59,129,1".
        /// </summary>
        static private List<string> SingleScene_1 = new List<string>()
        {
            "BattleScene_1",
            "Monster_2,24,54,1|Monster_2,24,54,1|Monster_2,24,54,1|Monster_2,24,54,1|Monster_2,24,54,1",
            "Monster_2,31,69,2|Monster_2,31,69,2|Monster_2,31,69,2|Monster_2,31,69,2|Monster_2,31,69,2",
            "Monster_2,38,84,3|Monster_2,38,84,3|Monster_2,38,84,3|Monster_2,38,84,3|Monster_2,38,84,3",
            "Monster_2,45,99,4|Monster_2,45,99,4|Monster_2,45,99,4|Monster_2,45,99,4|Monster_2,45,99,4",
            "EliteMonster_0,184,1260,1|EliteMonster_0,184,1260,1|EliteMonster_0,184,1260,1|EliteMonster_0,184,1260,1|EliteMonster_0,184,1260,1",
            "Monster_Eat,59,129,1|Monster_Eat,59,129,1|Monster_Eat,59,129,1|Monster_Eat,59,129,1|Monster_Eat,59,129,1",
            "Monster_2,66,144,4|Monster_2,66,144,4|Monster_2,66,144,4|Monster_2,66,144,4|Monster_2,66,144,4",
            "Monster_2,73,159,4|Monster_2,73,159,4|Monster_2,73,159,4|Monster_2,73,159,4|Monster_2,73,159,4",
            "Monster_2,80,174,4|Monster_2,80,174,4|Monster_2,80,174,4|Monster_2,80,174,4|Monster_2,80,174,4",
            "EliteMonster_0,334,2160,1|EliteMonster_0,334,2160,1|EliteMonster_0,334,2160,1|EliteMonster_0,334,2160,1|EliteMonster_0,334,2160,1",
            "Monster_2,94,204,4|Monster_2,94,204,4|Monster_2,94,204,4|Monster_2,94,204,4|Monster_2,94,204,4",
            "Monster_Eat,101,219,1|Monster_Eat,101,219,1|Monster_Eat,101,219,1|Monster_Eat,101,219,1|Monster_Eat,101,219,1",
            "Monster_2,108,234,4|Monster_2,108,234,4|Monster_2,108,234,4|Monster_2,108,234,4|Monster_2,108,234,4",
            "Monster_2,115,249,4|Monster_2,115,249,4|Monster_2,115,249,4|Monster_2,115,249,4|Monster_2,115,249,4",
            "EliteMonster_0,484,3060,1|EliteMonster_0,484,3060,1|EliteMonster_0,484,3060,1|EliteMonster_0,484,3060,1|EliteMonster_0,484,3060,1"};
        #endregion
        #region BattleScene2
        /// <summary>
        /// The fourth field does not depend on the scene number. In every scene it reads 1, 2, 3, 4
        /// at indexes 1 to 4, then 1 on the elite and Monster_Eat rows and 4 on every other
        /// Monster_2 row. Here N = 2 gives a base of 29,66. Index 3 is therefore 29+14 = 43 and
        /// 66+30 = 96 with fourth field 3. The middle elite at index 10 is 332+4 = 336 and 2070+180
        /// = 2250.
        /// </summary>
        static private List<string> SingleScene_2 = new List<string>()
        {
            "BattleScene_2",
            "Monster_2,29,66,1|Monster_2,29,66,1|Monster_2,29,66,1|Monster_2,29,66,1|Monster_2,29,66,1",
            "Monster_2,36,81,2|Monster_2,36,81,2|Monster_2,36,81,2|Monster_2,36,81,2|Monster_2,36,81,2",
            "Monster_2,43,96,3|Monster_2,43,96,3|Monster_2,43,96,3|Monster_2,43,96,3|Monster_2,43,96,3",
            "Monster_2,50,111,4|Monster_2,50,111,4|Monster_2,50,111,4|Monster_2,50,111,4|Monster_2,50,111,4",
            "EliteMonster_0,186,1350,1|EliteMonster_0,186,1350,1|EliteMonster_0,186,1350,1|EliteMonster_0,186,1350,1|EliteMonster_0,186,1350,1",
            "Monster_Eat,64,141,1|Monster_Eat,64,141,1|Monster_Eat,64,141,1|Monster_Eat,64,141,1|Monster_Eat,64,141,1",
            "Monster_2,71,156,4|Monster_2,71,156,4|Monster_2,71,156,4|Monster_2,71,156,4|Monster_2,71,156,4",
            "Monster_2,78,171,4|Monster_2,78,171,4|Monster_2,78,171,4|Monster_2,78,171,4|Monster_2,78,171,4",
            "Monster_2,85,186,4|Monster_2,85,186,4|Monster_2,85,186,4|Monster_2,85,186,4|Monster_2,85,186,4",
            "EliteMonster_0,336,2250,1|EliteMonster_0,336,2250,1|EliteMonster_0,336,2250,1|EliteMonster_0,336,2250,1|EliteMonster_0,336,2250,1",
            "Monster_2,99,216,4|Monster_2,99,216,4|Monster_2,99,216,4|Monster_2,99,216,4|Monster_2,99,216,4",
            "Monster_Eat,106,231,1|Monster_Eat,106,231,1|Monster_Eat,106,231,1|Monster_Eat,106,231,1|Monster_Eat,106,231,1",
            "Monster_2,113,246,4|Monster_2,113,246,4|Monster_2,113,246,4|Monster_2,113,246,4|Monster_2,113,246,4",
            "Monster_2,120,261,4|Monster_2,120,261,4|Monster_2,120,261,4|Monster_2,120,261,4|Monster_2,120,261,4",
            "EliteMonster_0,486,3150,1|EliteMonster_0,486,3150,1|EliteMonster_0,486,3150,1|EliteMonster_0,486,3150,1|EliteMonster_0,486,3150,1"};
        #endregion
        #region BattleScene3
        /// <summary>
        /// Row kinds keep the same slots in every scene: EliteMonster_0 at indexes 5, 10 and 15,
        /// Monster_Eat at 6 and 12, and Monster_2 everywhere else. A given index therefore names
        /// the same kind of wave in all scenes. For N = 3 the base is 19+15 = 34 and 42+36 = 78.
        /// Index 9 is 34+56 = 90 and 78+120 = 198, and the closing elite is 482+6 = 488 with
        /// 2970+270 = 3240.
        /// </summary>
        static private List<string> SingleScene_3 = new List<string>()
        {
            "BattleScene_3",
            "Monster_2,34,78,1|Monster_2,34,78,1|Monster_2,34,78,1|Monster_2,34,78,1|Monster_2,34,78,1",
            "Monster_2,41,93,2|Monster_2,41,93,2|Monster_2,41,93,2|Monster_2,41,93,2|Monster_2,41,93,2",
            "Monster_2,48,108,3|Monster_2,48,108,3|Monster_2,48,108,3|Monster_2,48,108,3|Monster_2,48,108,3",
            "Monster_2,55,123,4|Monster_2,55,123,4|Monster_2,55,123,4|Monster_2,55,123,4|Monster_2,55,123,4",
            "EliteMonster_0,188,1440,1|EliteMonster_0,188,1440,1|EliteMonster_0,188,1440,1|EliteMonster_0,188,1440,1|EliteMonster_0,188,1440,1",
            "Monster_Eat,69,153,1|Monster_Eat,69,153,1|Monster_Eat,69,153,1|Monster_Eat,69,153,1|Monster_Eat,69,153,1",
            "Monster_2,76,168,4|Monster_2,76,168,4|Monster_2,76,168,4|Monster_2,76,168,4|Monster_2,76,168,4",
            "Monster_2,83,183,4|Monster_2,83,183,4|Monster_2,83,183,4|Monster_2,83,183,4|Monster_2,83,183,4",
            "Monster_2,90,198,4|Monster_2,90,198,4|Monster_2,90,198,4|Monster_2,90,198,4|Monster_2,90,198,4",
            "EliteMonster_0,338,2340,1|EliteMonster_0,338,2340,1|EliteMonster_0,338,2340,1|EliteMonster_0,338,2340,1|EliteMonster_0,338,2340,1",
            "Monster_2,104,228,4|Monster_2,104,228,4|Monster_2,104,228,4|Monster_2,104,228,4|Monster_2,104,228,4",
            "Monster_Eat,111,243,1|Monster_Eat,111,243,1|Monster_Eat,111,243,1|Monster_Eat,111,243,1|Monster_Eat,111,243,1",
            "Monster_2,118,258,4|Monster_2,118,258,4|Monster_2,118,258,4|Monster_2,118,258,4|Monster_2,118,258,4",
            "Monster_2,125,273,4|Monster_2,125,273,4|Monster_2,125,273,4|Monster_2,125,273,4|Monster_2,125,273,4",
            "EliteMonster_0,488,3240,1|EliteMonster_0,488,3240,1|EliteMonster_0,488,3240,1|EliteMonster_0,488,3240,1|EliteMonster_0,488,3240,1"};
        #endregion
        #region BattleScene4
        /// <summary>
        /// Elite rows ignore the 7 and 15 row steps. "EliteMonster_0,190,1530,1" at index 5 comes
        /// from 182 + 2*4 and 1170 + 90*4. The Monster_Eat row at index 12 still follows the row
        /// rule from the base of 39,90: 39 + 7*11 = 116 and 90 + 15*11 = 255. Each row holds five
        /// identical copies, so a value change has to be made in all five entries of that row to
        /// keep them alike.
        /// </summary>
        static private List<string> SingleScene_4 = new List<string>()
        {
            "BattleScene_4",
            "Monster_2,39,90,1|Monster_2,39,90,1|Monster_2,39,90,1|Monster_2,39,90,1|Monster_2,39,90,1",
            "Monster_2,46,105,2|Monster_2,46,105,2|Monster_2,46,105,2|Monster_2,46,105,2|Monster_2,46,105,2",
            "Monster_2,53,120,3|Monster_2,53,120,3|Monster_2,53,120,3|Monster_2,53,120,3|Monster_2,53,120,3",
            "Monster_2,60,135,4|Monster_2,60,135,4|Monster_2,60,135,4|Monster_2,60,135,4|Monster_2,60,135,4",
            "EliteMonster_0,190,1530,1|EliteMonster_0,190,1530,1|EliteMonster_0,190,1530,1|EliteMonster_0,190,1530,1|EliteMonster_0,190,1530,1",
            "Monster_Eat,74,165,1|Monster_Eat,74,165,1|Monster_Eat,74,165,1|Monster_Eat,74,165,1|Monster_Eat,74,165,1",
            "Monster_2,81,180,4|Monster_2,81,180,4|Monster_2,81,180,4|Monster_2,81,180,4|Monster_2,81,180,4",
            "Monster_2,88,195,4|Monster_2,88,195,4|Monster_2,88,195,4|Monster_2,88,195,4|Monster_2,88,195,4",
            "Monster_2,95,210,4|Monster_2,95,210,4|Monster_2,95,210,4|Monster_2,95,210,4|Monster_2,95,210,4",
            "EliteMonster_0,340,2430,1|EliteMonster_0,340,2430,1|EliteMonster_0,340,2430,1|EliteMonster_0,340,2430,1|EliteMonster_0,340,2430,1",
            "Monster_2,109,240,4|Monster_2,109,240,4|Monster_2,109,240,4|Monster_2,109,240,4|Monster_2,109,240,4",
            "Monster_Eat,116,255,1|Monster_Eat,116,255,1|Monster_Eat,116,255,1|Monster_Eat,116,255,1|Monster_Eat,116,255,1",
            "Monster_2,123,270,4|Monster_2,123,270,4|Monster_2,123,270,4|Monster_2,123,270,4|Monster_2,123,270,4",
            "Monster_2,130,285,4|Monster_2,130,285,4|Monster_2,130,285,4|Monster_2,130,285,4|Monster_2,130,285,4",
            "EliteMonster_0,490,3330,1|EliteMonster_0,490,3330,1|EliteMonster_0,490,3330,1|EliteMonster_0,490,3330,1|EliteMonster_0,490,3330,1"};
        #endregion
        #region BattleScene5
        /// <summary>
        /// Numbers are stored as text, so any arithmetic on them needs parsing first. No spaces
        /// appear around ',' or '|', so a plain split yields bare digits. For N = 5 the base is
        /// 19+25 = 44 and 42+60 = 102. Index 14 is 44+91 = 135 and 102+195 = 297. The elite at
        /// index 10 is 332+10 = 342 and 2070+450 = 2520.
        /// </summary>
        static private List<string> SingleScene_5 = new List<string>()
        {
            "BattleScene_5",
            "Monster_2,44,102,1|Monster_2,44,102,1|Monster_2,44,102,1|Monster_2,44,102,1|Monster_2,44,102,1",
            "Monster_2,51,117,2|Monster_2,51,117,2|Monster_2,51,117,2|Monster_2,51,117,2|Monster_2,51,117,2",
            "Monster_2,58,132,3|Monster_2,58,132,3|Monster_2,58,132,3|Monster_2,58,132,3|Monster_2,58,132,3",
            "Monster_2,65,147,4|Monster_2,65,147,4|Monster_2,65,147,4|Monster_2,65,147,4|Monster_2,65,147,4",
            "EliteMonster_0,192,1620,1|EliteMonster_0,192,1620,1|EliteMonster_0,192,1620,1|EliteMonster_0,192,1620,1|EliteMonster_0,192,1620,1",
            "Monster_Eat,79,177,1|Monster_Eat,79,177,1|Monster_Eat,79,177,1|Monster_Eat,79,177,1|Monster_Eat,79,177,1",
            "Monster_2,86,192,4|Monster_2,86,192,4|Monster_2,86,192,4|Monster_2,86,192,4|Monster_2,86,192,4",
            "Monster_2,93,207,4|Monster_2,93,207,4|Monster_2,93,207,4|Monster_2,93,207,4|Monster_2,93,207,4",
            "Monster_2,100,222,4|Monster_2,100,222,4|Monster_2,100,222,4|Monster_2,100,222,4|Monster_2,100,222,4",
            "EliteMonster_0,342,2520,1|EliteMonster_0,342,2520,1|EliteMonster_0,342,2520,1|EliteMonster_0,342,2520,1|EliteMonster_0,342,2520,1",
            "Monster_2,114,252,4|Monster_2,114,252,4|Monster_2,114,252,4|Monster_2,114,252,4|Monster_2,114,252,4",
            "Monster_Eat,121,267,1|Monster_Eat,121,267,1|Monster_Eat,121,267,1|Monster_Eat,121,267,1|Monster_Eat,121,267,1",
            "Monster_2,128,282,4|Monster_2,128,282,4|Monster_2,128,282,4|Monster_2,128,282,4|Monster_2,128,282,4",
            "Monster_2,135,297,4|Monster_2,135,297,4|Monster_2,135,297,4|Monster_2,135,297,4|Monster_2,135,297,4",
            "EliteMonster_0,492,3420,1|EliteMonster_0,492,3420,1|EliteMonster_0,492,3420,1|EliteMonster_0,492,3420,1|EliteMonster_0,492,3420,1"};
        #endregion
        #region BattleScene6
        /// <summary>
        /// From one scene to the next, every non-elite value grows by the same 5 and 12, whatever
        /// its row. So scene 6 index 4 reads 70,159, exactly scene 5 index 4 (65,147) plus 5 and
        /// 12. Index 4 also ends the 1-to-4 run of the fourth field, so it carries 4. The closing
        /// elite at index 15 is 482+12 = 494 and 2970+540 = 3510.
        /// </summary>
        static private List<string> SingleScene_6 = new List<string>()
        {
            "BattleScene_6",
            "Monster_2,49,114,1|Monster_2,49,114,1|Monster_2,49,114,1|Monster_2,49,114,1|Monster_2,49,114,1",
            "Monster_2,56,129,2|Monster_2,56,129,2|Monster_2,56,129,2|Monster_2,56,129,2|Monster_2,56,129,2",
            "Monster_2,63,144,3|Monster_2,63,144,3|Monster_2,63,144,3|Monster_2,63,144,3|Monster_2,63,144,3",
            "Monster_2,70,159,4|Monster_2,70,159,4|Monster_2,70,159,4|Monster_2,70,159,4|Monster_2,70,159,4",
            "EliteMonster_0,194,1710,1|EliteMonster_0,194,1710,1|EliteMonster_0,194,1710,1|EliteMonster_0,194,1710,1|EliteMonster_0,194,1710,1",
            "Monster_Eat,84,189,1|Monster_Eat,84,189,1|Monster_Eat,84,189,1|Monster_Eat,84,189,1|Monster_Eat,84,189,1",
            "Monster_2,91,204,4|Monster_2,91,204,4|Monster_2,91,204,4|Monster_2,91,204,4|Monster_2,91,204,4",
            "Monster_2,98,219,4|Monster_2,98,219,4|Monster_2,98,219,4|Monster_2,98,219,4|Monster_2,98,219,4",
            "Monster_2,105,234,4|Monster_2,105,234,4|Monster_2,105,234,4|Monster_2,105,234,4|Monster_2,105,234,4",
            "EliteMonster_0,344,2610,1|EliteMonster_0,344,2610,1|EliteMonster_0,344,2610,1|EliteMonster_0,344,2610,1|EliteMonster_0,344,2610,1",
            "Monster_2,119,264,4|Monster_2,119,264,4|Monster_2,119,264,4|Monster_2,119,264,4|Monster_2,119,264,4",
            "Monster_Eat,126,279,1|Monster_Eat,126,279,1|Monster_Eat,126,279,1|Monster_Eat,126,279,1|Monster_Eat,126,279,1",
            "Monster_2,133,294,4|Monster_2,133,294,4|Monster_2,133,294,4|Monster_2,133,294,4|Monster_2,133,294,4",
            "Monster_2,140,309,4|Monster_2,140,309,4|Monster_2,140,309,4|Monster_2,140,309,4|Monster_2,140,309,4",
            "EliteMonster_0,494,3510,1|EliteMonster_0,494,3510,1|EliteMonster_0,494,3510,1|EliteMonster_0,494,3510,1|EliteMonster_0,494,3510,1"};
        #endregion
        #region BattleScene7
        /// <summary>
        /// The name at index 0 is "BattleScene_" followed by the same number as the field suffix,
        /// and, for scenes 0 to 31, the slot in scenes. Wave rows therefore run from index 1 to
        /// Count − 1 = 15. For N = 7 the base is 54,126. Index 8 is 54+49 = 103 and 126+105 = 231.
        /// The first elite at index 5 is 182+14 = 196 and 1170+630 = 1800.
        /// </summary>
        static private List<string> SingleScene_7 = new List<string>()
        {
            "BattleScene_7",
            "Monster_2,54,126,1|Monster_2,54,126,1|Monster_2,54,126,1|Monster_2,54,126,1|Monster_2,54,126,1",
            "Monster_2,61,141,2|Monster_2,61,141,2|Monster_2,61,141,2|Monster_2,61,141,2|Monster_2,61,141,2",
            "Monster_2,68,156,3|Monster_2,68,156,3|Monster_2,68,156,3|Monster_2,68,156,3|Monster_2,68,156,3",
            "Monster_2,75,171,4|Monster_2,75,171,4|Monster_2,75,171,4|Monster_2,75,171,4|Monster_2,75,171,4",
            "EliteMonster_0,196,1800,1|EliteMonster_0,196,1800,1|EliteMonster_0,196,1800,1|EliteMonster_0,196,1800,1|EliteMonster_0,196,1800,1",
            "Monster_Eat,89,201,1|Monster_Eat,89,201,1|Monster_Eat,89,201,1|Monster_Eat,89,201,1|Monster_Eat,89,201,1",
            "Monster_2,96,216,4|Monster_2,96,216,4|Monster_2,96,216,4|Monster_2,96,216,4|Monster_2,96,216,4",
            "Monster_2,103,231,4|Monster_2,103,231,4|Monster_2,103,231,4|Monster_2,103,231,4|Monster_2,103,231,4",
            "Monster_2,110,246,4|Monster_2,110,246,4|Monster_2,110,246,4|Monster_2,110,246,4|Monster_2,110,246,4",
            "EliteMonster_0,346,2700,1|EliteMonster_0,346,2700,1|EliteMonster_0,346,2700,1|EliteMonster_0,346,2700,1|EliteMonster_0,346,2700,1",
            "Monster_2,124,276,4|Monster_2,124,276,4|Monster_2,124,276,4|Monster_2,124,276,4|Monster_2,124,276,4",
            "Monster_Eat,131,291,1|Monster_Eat,131,291,1|Monster_Eat,131,291,1|Monster_Eat,131,291,1|Monster_Eat,131,291,1",
            "Monster_2,138,306,4|Monster_2,138,306,4|Monster_2,138,306,4|Monster_2,138,306,4|Monster_2,138,306,4",
            "Monster_2,145,321,4|Monster_2,145,321,4|Monster_2,145,321,4|Monster_2,145,321,4|Monster_2,145,321,4",
            "EliteMonster_0,496,3600,1|EliteMonster_0,496,3600,1|EliteMonster_0,496,3600,1|EliteMonster_0,496,3600,1|EliteMonster_0,496,3600,1"};
        #endregion
        #region BattleScene8
        /// <summary>
        /// Elite second numbers grow by 90 per scene while non-elite ones grow by only 12, so the
        /// gap between wave kinds widens with N. Because 90*10 equals the 900 in-scene elite step,
        /// the index-10 elite here (348,2790) shares its second number with the index-5 elite of
        /// scene 18 (218,2790). The first numbers still differ. For N = 8 the base is 59,138, and
        /// index 13 is 59+84 = 143 and 138+180 = 318.
        /// </summary>
        static private List<string> SingleScene_8 = new List<string>()
        {
            "BattleScene_8",
            "Monster_2,59,138,1|Monster_2,59,138,1|Monster_2,59,138,1|Monster_2,59,138,1|Monster_2,59,138,1",
            "Monster_2,66,153,2|Monster_2,66,153,2|Monster_2,66,153,2|Monster_2,66,153,2|Monster_2,66,153,2",
            "Monster_2,73,168,3|Monster_2,73,168,3|Monster_2,73,168,3|Monster_2,73,168,3|Monster_2,73,168,3",
            "Monster_2,80,183,4|Monster_2,80,183,4|Monster_2,80,183,4|Monster_2,80,183,4|Monster_2,80,183,4",
            "EliteMonster_0,198,1890,1|EliteMonster_0,198,1890,1|EliteMonster_0,198,1890,1|EliteMonster_0,198,1890,1|EliteMonster_0,198,1890,1",
            "Monster_Eat,94,213,1|Monster_Eat,94,213,1|Monster_Eat,94,213,1|Monster_Eat,94,213,1|Monster_Eat,94,213,1",
            "Monster_2,101,228,4|Monster_2,101,228,4|Monster_2,101,228,4|Monster_2,101,228,4|Monster_2,101,228,4",
            "Monster_2,108,243,4|Monster_2,108,243,4|Monster_2,108,243,4|Monster_2,108,243,4|Monster_2,108,243,4",
            "Monster_2,115,258,4|Monster_2,115,258,4|Monster_2,115,258,4|Monster_2,115,258,4|Monster_2,115,258,4",
            "EliteMonster_0,348,2790,1|EliteMonster_0,348,2790,1|EliteMonster_0,348,2790,1|EliteMonster_0,348,2790,1|EliteMonster_0,348,2790,1",
            "Monster_2,129,288,4|Monster_2,129,288,4|Monster_2,129,288,4|Monster_2,129,288,4|Monster_2,129,288,4",
            "Monster_Eat,136,303,1|Monster_Eat,136,303,1|Monster_Eat,136,303,1|Monster_Eat,136,303,1|Monster_Eat,136,303,1",
            "Monster_2,143,318,4|Monster_2,143,318,4|Monster_2,143,318,4|Monster_2,143,318,4|Monster_2,143,318,4",
            "Monster_2,150,333,4|Monster_2,150,333,4|Monster_2,150,333,4|Monster_2,150,333,4|Monster_2,150,333,4",
            "EliteMonster_0,498,3690,1|EliteMonster_0,498,3690,1|EliteMonster_0,498,3690,1|EliteMonster_0,498,3690,1|EliteMonster_0,498,3690,1"};
        #endregion
        #region BattleScene9
        /// <summary>
        /// The Monster_2 row right after an elite picks up the row rule again and owes nothing to
        /// the elite's values. For N = 9 the base is 64,150, so index 11 (after the elite at 10) is
        /// 64+70 = 134 and 150+150 = 300, not a step from 350,2880. The last elite is 482+18 = 500
        /// and 2970+810 = 3780.
        /// </summary>
        static private List<string> SingleScene_9 = new List<string>()
        {
            "BattleScene_9",
            "Monster_2,64,150,1|Monster_2,64,150,1|Monster_2,64,150,1|Monster_2,64,150,1|Monster_2,64,150,1",
            "Monster_2,71,165,2|Monster_2,71,165,2|Monster_2,71,165,2|Monster_2,71,165,2|Monster_2,71,165,2",
            "Monster_2,78,180,3|Monster_2,78,180,3|Monster_2,78,180,3|Monster_2,78,180,3|Monster_2,78,180,3",
            "Monster_2,85,195,4|Monster_2,85,195,4|Monster_2,85,195,4|Monster_2,85,195,4|Monster_2,85,195,4",
            "EliteMonster_0,200,1980,1|EliteMonster_0,200,1980,1|EliteMonster_0,200,1980,1|EliteMonster_0,200,1980,1|EliteMonster_0,200,1980,1",
            "Monster_Eat,99,225,1|Monster_Eat,99,225,1|Monster_Eat,99,225,1|Monster_Eat,99,225,1|Monster_Eat,99,225,1",
            "Monster_2,106,240,4|Monster_2,106,240,4|Monster_2,106,240,4|Monster_2,106,240,4|Monster_2,106,240,4",
            "Monster_2,113,255,4|Monster_2,113,255,4|Monster_2,113,255,4|Monster_2,113,255,4|Monster_2,113,255,4",
            "Monster_2,120,270,4|Monster_2,120,270,4|Monster_2,120,270,4|Monster_2,120,270,4|Monster_2,120,270,4",
            "EliteMonster_0,350,2880,1|EliteMonster_0,350,2880,1|EliteMonster_0,350,2880,1|EliteMonster_0,350,2880,1|EliteMonster_0,350,2880,1",
            "Monster_2,134,300,4|Monster_2,134,300,4|Monster_2,134,300,4|Monster_2,134,300,4|Monster_2,134,300,4",
            "Monster_Eat,141,315,1|Monster_Eat,141,315,1|Monster_Eat,141,315,1|Monster_Eat,141,315,1|Monster_Eat,141,315,1",
            "Monster_2,148,330,4|Monster_2,148,330,4|Monster_2,148,330,4|Monster_2,148,330,4|Monster_2,148,330,4",
            "Monster_2,155,345,4|Monster_2,155,345,4|Monster_2,155,345,4|Monster_2,155,345,4|Monster_2,155,345,4",
            "EliteMonster_0,500,3780,1|EliteMonster_0,500,3780,1|EliteMonster_0,500,3780,1|EliteMonster_0,500,3780,1|EliteMonster_0,500,3780,1"};
        #endregion
        #region BattleScene10
        /// <summary>
        /// For N = 10 the base is 19+50 = 69 and 42+120 = 162. Index 7 is 69+42 = 111 and 162+90 =
        /// 252. The index-5 elite is 182+20 = 202 and 1170+900 = 2070, the same second number as
        /// scene 0's index-10 elite. Its first number is 202 rather than 332, so equal second
        /// numbers do not make two entries equal.
        /// </summary>
        static private List<string> SingleScene_10 = new List<string>()
        {
            "BattleScene_10",
            "Monster_2,69,162,1|Monster_2,69,162,1|Monster_2,69,162,1|Monster_2,69,162,1|Monster_2,69,162,1",
            "Monster_2,76,177,2|Monster_2,76,177,2|Monster_2,76,177,2|Monster_2,76,177,2|Monster_2,76,177,2",
            "Monster_2,83,192,3|Monster_2,83,192,3|Monster_2,83,192,3|Monster_2,83,192,3|Monster_2,83,192,3",
            "Monster_2,90,207,4|Monster_2,90,207,4|Monster_2,90,207,4|Monster_2,90,207,4|Monster_2,90,207,4",
            "EliteMonster_0,202,2070,1|EliteMonster_0,202,2070,1|EliteMonster_0,202,2070,1|EliteMonster_0,202,2070,1|EliteMonster_0,202,2070,1",
            "Monster_Eat,104,237,1|Monster_Eat,104,237,1|Monster_Eat,104,237,1|Monster_Eat,104,237,1|Monster_Eat,104,237,1",
            "Monster_2,111,252,4|Monster_2,111,252,4|Monster_2,111,252,4|Monster_2,111,252,4|Monster_2,111,252,4",
            "Monster_2,118,267,4|Monster_2,118,267,4|Monster_2,118,267,4|Monster_2,118,267,4|Monster_2,118,267,4",
            "Monster_2,125,282,4|Monster_2,125,282,4|Monster_2,125,282,4|Monster_2,125,282,4|Monster_2,125,282,4",
            "EliteMonster_0,352,2970,1|EliteMonster_0,352,2970,1|EliteMonster_0,352,2970,1|EliteMonster_0,352,2970,1|EliteMonster_0,352,2970,1",
            "Monster_2,139,312,4|Monster_2,139,312,4|Monster_2,139,312,4|Monster_2,139,312,4|Monster_2,139,312,4",
            "Monster_Eat,146,327,1|Monster_Eat,146,327,1|Monster_Eat,146,327,1|Monster_Eat,146,327,1|Monster_Eat,146,327,1",
            "Monster_2,153,342,4|Monster_2,153,342,4|Monster_2,153,342,4|Monster_2,153,342,4|Monster_2,153,342,4",
            "Monster_2,160,357,4|Monster_2,160,357,4|Monster_2,160,357,4|Monster_2,160,357,4|Monster_2,160,357,4",
            "EliteMonster_0,502,3870,1|EliteMonster_0,502,3870,1|EliteMonster_0,502,3870,1|EliteMonster_0,502,3870,1|EliteMonster_0,502,3870,1"};
        #endregion
        #region BattleScene11
        /// <summary>
        /// Index 2 is the only row whose fourth field is 2, and index 3 the only one with 3. For N
        /// = 11 the base is 74,174, so index 2 reads 74+7 = 81 and 174+15 = 189, as in
        /// "Monster_2,81,189,2". The closing elite is 482+22 = 504 and 2970+990 = 3960.
        /// </summary>
        static private List<string> SingleScene_11 = new List<string>()
        {
            "BattleScene_11",
            "Monster_2,74,174,1|Monster_2,74,174,1|Monster_2,74,174,1|Monster_2,74,174,1|Monster_2,74,174,1",
            "Monster_2,81,189,2|Monster_2,81,189,2|Monster_2,81,189,2|Monster_2,81,189,2|Monster_2,81,189,2",
            "Monster_2,88,204,3|Monster_2,88,204,3|Monster_2,88,204,3|Monster_2,88,204,3|Monster_2,88,204,3",
            "Monster_2,95,219,4|Monster_2,95,219,4|Monster_2,95,219,4|Monster_2,95,219,4|Monster_2,95,219,4",
            "EliteMonster_0,204,2160,1|EliteMonster_0,204,2160,1|EliteMonster_0,204,2160,1|EliteMonster_0,204,2160,1|EliteMonster_0,204,2160,1",
            "Monster_Eat,109,249,1|Monster_Eat,109,249,1|Monster_Eat,109,249,1|Monster_Eat,109,249,1|Monster_Eat,109,249,1",
            "Monster_2,116,264,4|Monster_2,116,264,4|Monster_2,116,264,4|Monster_2,116,264,4|Monster_2,116,264,4",
            "Monster_2,123,279,4|Monster_2,123,279,4|Monster_2,123,279,4|Monster_2,123,279,4|Monster_2,123,279,4",
            "Monster_2,130,294,4|Monster_2,130,294,4|Monster_2,130,294,4|Monster_2,130,294,4|Monster_2,130,294,4",
            "EliteMonster_0,354,3060,1|EliteMonster_0,354,3060,1|EliteMonster_0,354,3060,1|EliteMonster_0,354,3060,1|EliteMonster_0,354,3060,1",
            "Monster_2,144,324,4|Monster_2,144,324,4|Monster_2,144,324,4|Monster_2,144,324,4|Monster_2,144,324,4",
            "Monster_Eat,151,339,1|Monster_Eat,151,339,1|Monster_Eat,151,339,1|Monster_Eat,151,339,1|Monster_Eat,151,339,1",
            "Monster_2,158,354,4|Monster_2,158,354,4|Monster_2,158,354,4|Monster_2,158,354,4|Monster_2,158,354,4",
            "Monster_2,165,369,4|Monster_2,165,369,4|Monster_2,165,369,4|Monster_2,165,369,4|Monster_2,165,369,4",
            "EliteMonster_0,504,3960,1|EliteMonster_0,504,3960,1|EliteMonster_0,504,3960,1|EliteMonster_0,504,3960,1|EliteMonster_0,504,3960,1"};
        #endregion
        #region BattleScene12
        /// <summary>
        /// For N = 12 the base is 19+60 = 79 and 42+144 = 186. Index 14, the last Monster_2 row
        /// before the final elite, is 79+91 = 170 and 186+195 = 381. The final elite is 482+24 =
        /// 506 and 2970+1080 = 4050. That is the first scene whose closing elite passes 4000 in its
        /// second number.
        /// </summary>
        static private List<string> SingleScene_12 = new List<string>()
        {
            "BattleScene_12",
            "Monster_2,79,186,1|Monster_2,79,186,1|Monster_2,79,186,1|Monster_2,79,186,1|Monster_2,79,186,1",
            "Monster_2,86,201,2|Monster_2,86,201,2|Monster_2,86,201,2|Monster_2,86,201,2|Monster_2,86,201,2",
            "Monster_2,93,216,3|Monster_2,93,216,3|Monster_2,93,216,3|Monster_2,93,216,3|Monster_2,93,216,3",
            "Monster_2,100,231,4|Monster_2,100,231,4|Monster_2,100,231,4|Monster_2,100,231,4|Monster_2,100,231,4",
            "EliteMonster_0,206,2250,1|EliteMonster_0,206,2250,1|EliteMonster_0,206,2250,1|EliteMonster_0,206,2250,1|EliteMonster_0,206,2250,1",
            "Monster_Eat,114,261,1|Monster_Eat,114,261,1|Monster_Eat,114,261,1|Monster_Eat,114,261,1|Monster_Eat,114,261,1",
            "Monster_2,121,276,4|Monster_2,121,276,4|Monster_2,121,276,4|Monster_2,121,276,4|Monster_2,121,276,4",
            "Monster_2,128,291,4|Monster_2,128,291,4|Monster_2,128,291,4|Monster_2,128,291,4|Monster_2,128,291,4",
            "Monster_2,135,306,4|Monster_2,135,306,4|Monster_2,135,306,4|Monster_2,135,306,4|Monster_2,135,306,4",
            "EliteMonster_0,356,3150,1|EliteMonster_0,356,3150,1|EliteMonster_0,356,3150,1|EliteMonster_0,356,3150,1|EliteMonster_0,356,3150,1",
            "Monster_2,149,336,4|Monster_2,149,336,4|Monster_2,149,336,4|Monster_2,149,336,4|Monster_2,149,336,4",
            "Monster_Eat,156,351,1|Monster_Eat,156,351,1|Monster_Eat,156,351,1|Monster_Eat,156,351,1|Monster_Eat,156,351,1",
            "Monster_2,163,366,4|Monster_2,163,366,4|Monster_2,163,366,4|Monster_2,163,366,4|Monster_2,163,366,4",
            "Monster_2,170,381,4|Monster_2,170,381,4|Monster_2,170,381,4|Monster_2,170,381,4|Monster_2,170,381,4",
            "EliteMonster_0,506,4050,1|EliteMonster_0,506,4050,1|EliteMonster_0,506,4050,1|EliteMonster_0,506,4050,1|EliteMonster_0,506,4050,1"};
        #endregion
        #region BattleScene13
        /// <summary>
        /// Monster_Eat rows take the same row rule as Monster_2 but carry fourth field 1, while
        /// their Monster_2 neighbours carry 4. For N = 13 the base is 84,198, so index 6 reads
        /// 84+35 = 119 and 198+75 = 273, as in "Monster_Eat,119,273,1". The middle elite is 332+26
        /// = 358 and 2070+1170 = 3240.
        /// </summary>
        static private List<string> SingleScene_13 = new List<string>()
        {
            "BattleScene_13",
            "Monster_2,84,198,1|Monster_2,84,198,1|Monster_2,84,198,1|Monster_2,84,198,1|Monster_2,84,198,1",
            "Monster_2,91,213,2|Monster_2,91,213,2|Monster_2,91,213,2|Monster_2,91,213,2|Monster_2,91,213,2",
            "Monster_2,98,228,3|Monster_2,98,228,3|Monster_2,98,228,3|Monster_2,98,228,3|Monster_2,98,228,3",
            "Monster_2,105,243,4|Monster_2,105,243,4|Monster_2,105,243,4|Monster_2,105,243,4|Monster_2,105,243,4",
            "EliteMonster_0,208,2340,1|EliteMonster_0,208,2340,1|EliteMonster_0,208,2340,1|EliteMonster_0,208,2340,1|EliteMonster_0,208,2340,1",
            "Monster_Eat,119,273,1|Monster_Eat,119,273,1|Monster_Eat,119,273,1|Monster_Eat,119,273,1|Monster_Eat,119,273,1",
            "Monster_2,126,288,4|Monster_2,126,288,4|Monster_2,126,288,4|Monster_2,126,288,4|Monster_2,126,288,4",
            "Monster_2,133,303,4|Monster_2,133,303,4|Monster_2,133,303,4|Monster_2,133,303,4|Monster_2,133,303,4",
            "Monster_2,140,318,4|Monster_2,140,318,4|Monster_2,140,318,4|Monster_2,140,318,4|Monster_2,140,318,4",
            "EliteMonster_0,358,3240,1|EliteMonster_0,358,3240,1|EliteMonster_0,358,3240,1|EliteMonster_0,358,3240,1|EliteMonster_0,358,3240,1",
            "Monster_2,154,348,4|Monster_2,154,348,4|Monster_2,154,348,4|Monster_2,154,348,4|Monster_2,154,348,4",
            "Monster_Eat,161,363,1|Monster_Eat,161,363,1|Monster_Eat,161,363,1|Monster_Eat,161,363,1|Monster_Eat,161,363,1",
            "Monster_2,168,378,4|Monster_2,168,378,4|Monster_2,168,378,4|Monster_2,168,378,4|Monster_2,168,378,4",
            "Monster_2,175,393,4|Monster_2,175,393,4|Monster_2,175,393,4|Monster_2,175,393,4|Monster_2,175,393,4",
            "EliteMonster_0,508,4140,1|EliteMonster_0,508,4140,1|EliteMonster_0,508,4140,1|EliteMonster_0,508,4140,1|EliteMonster_0,508,4140,1"};
        #endregion
        #region BattleScene14
        /// <summary>
        /// For N = 14 the base is 19+70 = 89 and 42+168 = 210. Index 9 is 89+56 = 145 and 210+120 =
        /// 330. The first elite is 182+28 = 210 and 1170+1260 = 2430. Its first number, 210, equals
        /// this scene's index-1 second number. The two sit in different columns and different rows,
        /// so the match is only arithmetic.
        /// </summary>
        static private List<string> SingleScene_14 = new List<string>()
        {
            "BattleScene_14",
            "Monster_2,89,210,1|Monster_2,89,210,1|Monster_2,89,210,1|Monster_2,89,210,1|Monster_2,89,210,1",
            "Monster_2,96,225,2|Monster_2,96,225,2|Monster_2,96,225,2|Monster_2,96,225,2|Monster_2,96,225,2",
            "Monster_2,103,240,3|Monster_2,103,240,3|Monster_2,103,240,3|Monster_2,103,240,3|Monster_2,103,240,3",
            "Monster_2,110,255,4|Monster_2,110,255,4|Monster_2,110,255,4|Monster_2,110,255,4|Monster_2,110,255,4",
            "EliteMonster_0,210,2430,1|EliteMonster_0,210,2430,1|EliteMonster_0,210,2430,1|EliteMonster_0,210,2430,1|EliteMonster_0,210,2430,1",
            "Monster_Eat,124,285,1|Monster_Eat,124,285,1|Monster_Eat,124,285,1|Monster_Eat,124,285,1|Monster_Eat,124,285,1",
            "Monster_2,131,300,4|Monster_2,131,300,4|Monster_2,131,300,4|Monster_2,131,300,4|Monster_2,131,300,4",
            "Monster_2,138,315,4|Monster_2,138,315,4|Monster_2,138,315,4|Monster_2,138,315,4|Monster_2,138,315,4",
            "Monster_2,145,330,4|Monster_2,145,330,4|Monster_2,145,330,4|Monster_2,145,330,4|Monster_2,145,330,4",
            "EliteMonster_0,360,3330,1|EliteMonster_0,360,3330,1|EliteMonster_0,360,3330,1|EliteMonster_0,360,3330,1|EliteMonster_0,360,3330,1",
            "Monster_2,159,360,4|Monster_2,159,360,4|Monster_2,159,360,4|Monster_2,159,360,4|Monster_2,159,360,4",
            "Monster_Eat,166,375,1|Monster_Eat,166,375,1|Monster_Eat,166,375,1|Monster_Eat,166,375,1|Monster_Eat,166,375,1",
            "Monster_2,173,390,4|Monster_2,173,390,4|Monster_2,173,390,4|Monster_2,173,390,4|Monster_2,173,390,4",
            "Monster_2,180,405,4|Monster_2,180,405,4|Monster_2,180,405,4|Monster_2,180,405,4|Monster_2,180,405,4",
            "EliteMonster_0,510,4230,1|EliteMonster_0,510,4230,1|EliteMonster_0,510,4230,1|EliteMonster_0,510,4230,1|EliteMonster_0,510,4230,1"};
        #endregion
        #region BattleScene15
        /// <summary>
        /// For N = 15 the base is 94,222. The second Monster_Eat row, at index 12, is 94 + 7*11 =
        /// 171 and 222 + 15*11 = 387. Its fourth field is 1 even though the Monster_2 rows on
        /// either side carry 4. The closing elite is 482+30 = 512 and 2970+1350 = 4320.
        /// </summary>
        static private List<string> SingleScene_15 = new List<string>()
        {
            "BattleScene_15",
            "Monster_2,94,222,1|Monster_2,94,222,1|Monster_2,94,222,1|Monster_2,94,222,1|Monster_2,94,222,1",
            "Monster_2,101,237,2|Monster_2,101,237,2|Monster_2,101,237,2|Monster_2,101,237,2|Monster_2,101,237,2",
            "Monster_2,108,252,3|Monster_2,108,252,3|Monster_2,108,252,3|Monster_2,108,252,3|Monster_2,108,252,3",
            "Monster_2,115,267,4|Monster_2,115,267,4|Monster_2,115,267,4|Monster_2,115,267,4|Monster_2,115,267,4",
            "EliteMonster_0,212,2520,1|EliteMonster_0,212,2520,1|EliteMonster_0,212,2520,1|EliteMonster_0,212,2520,1|EliteMonster_0,212,2520,1",
            "Monster_Eat,129,297,1|Monster_Eat,129,297,1|Monster_Eat,129,297,1|Monster_Eat,129,297,1|Monster_Eat,129,297,1",
            "Monster_2,136,312,4|Monster_2,136,312,4|Monster_2,136,312,4|Monster_2,136,312,4|Monster_2,136,312,4",
            "Monster_2,143,327,4|Monster_2,143,327,4|Monster_2,143,327,4|Monster_2,143,327,4|Monster_2,143,327,4",
            "Monster_2,150,342,4|Monster_2,150,342,4|Monster_2,150,342,4|Monster_2,150,342,4|Monster_2,150,342,4",
            "EliteMonster_0,362,3420,1|EliteMonster_0,362,3420,1|EliteMonster_0,362,3420,1|EliteMonster_0,362,3420,1|EliteMonster_0,362,3420,1",
            "Monster_2,164,372,4|Monster_2,164,372,4|Monster_2,164,372,4|Monster_2,164,372,4|Monster_2,164,372,4",
            "Monster_Eat,171,387,1|Monster_Eat,171,387,1|Monster_Eat,171,387,1|Monster_Eat,171,387,1|Monster_Eat,171,387,1",
            "Monster_2,178,402,4|Monster_2,178,402,4|Monster_2,178,402,4|Monster_2,178,402,4|Monster_2,178,402,4",
            "Monster_2,185,417,4|Monster_2,185,417,4|Monster_2,185,417,4|Monster_2,185,417,4|Monster_2,185,417,4",
            "EliteMonster_0,512,4320,1|EliteMonster_0,512,4320,1|EliteMonster_0,512,4320,1|EliteMonster_0,512,4320,1|EliteMonster_0,512,4320,1"};
        #endregion
        #region BattleScene16
        /// <summary>
        /// For N = 16 the base is 19+80 = 99 and 42+192 = 234. Index 3 is 99+14 = 113 and 234+30 =
        /// 264, and it keeps fourth field 3 as in every scene. The middle elite at index 10 is
        /// 332+32 = 364 and 2070+1440 = 3510.
        /// </summary>
        static private List<string> SingleScene_16 = new List<string>()
        {
            "BattleScene_16",
            "Monster_2,99,234,1|Monster_2,99,234,1|Monster_2,99,234,1|Monster_2,99,234,1|Monster_2,99,234,1",
            "Monster_2,106,249,2|Monster_2,106,249,2|Monster_2,106,249,2|Monster_2,106,249,2|Monster_2,106,249,2",
            "Monster_2,113,264,3|Monster_2,113,264,3|Monster_2,113,264,3|Monster_2,113,264,3|Monster_2,113,264,3",
            "Monster_2,120,279,4|Monster_2,120,279,4|Monster_2,120,279,4|Monster_2,120,279,4|Monster_2,120,279,4",
            "EliteMonster_0,214,2610,1|EliteMonster_0,214,2610,1|EliteMonster_0,214,2610,1|EliteMonster_0,214,2610,1|EliteMonster_0,214,2610,1",
            "Monster_Eat,134,309,1|Monster_Eat,134,309,1|Monster_Eat,134,309,1|Monster_Eat,134,309,1|Monster_Eat,134,309,1",
            "Monster_2,141,324,4|Monster_2,141,324,4|Monster_2,141,324,4|Monster_2,141,324,4|Monster_2,141,324,4",
            "Monster_2,148,339,4|Monster_2,148,339,4|Monster_2,148,339,4|Monster_2,148,339,4|Monster_2,148,339,4",
            "Monster_2,155,354,4|Monster_2,155,354,4|Monster_2,155,354,4|Monster_2,155,354,4|Monster_2,155,354,4",
            "EliteMonster_0,364,3510,1|EliteMonster_0,364,3510,1|EliteMonster_0,364,3510,1|EliteMonster_0,364,3510,1|EliteMonster_0,364,3510,1",
            "Monster_2,169,384,4|Monster_2,169,384,4|Monster_2,169,384,4|Monster_2,169,384,4|Monster_2,169,384,4",
            "Monster_Eat,176,399,1|Monster_Eat,176,399,1|Monster_Eat,176,399,1|Monster_Eat,176,399,1|Monster_Eat,176,399,1",
            "Monster_2,183,414,4|Monster_2,183,414,4|Monster_2,183,414,4|Monster_2,183,414,4|Monster_2,183,414,4",
            "Monster_2,190,429,4|Monster_2,190,429,4|Monster_2,190,429,4|Monster_2,190,429,4|Monster_2,190,429,4",
            "EliteMonster_0,514,4410,1|EliteMonster_0,514,4410,1|EliteMonster_0,514,4410,1|EliteMonster_0,514,4410,1|EliteMonster_0,514,4410,1"};
        #endregion
        #region BattleScene17
        /// <summary>
        /// For N = 17 the base is 104,246, the first scene whose opening row starts above 100.
        /// Index 11 is 104+70 = 174 and 246+150 = 396. The first elite is 182+34 = 216 and
        /// 1170+1530 = 2700. Its first number is well above the index-4 row's 125, as in every
        /// scene.
        /// </summary>
        static private List<string> SingleScene_17 = new List<string>()
        {
            "BattleScene_17",
            "Monster_2,104,246,1|Monster_2,104,246,1|Monster_2,104,246,1|Monster_2,104,246,1|Monster_2,104,246,1",
            "Monster_2,111,261,2|Monster_2,111,261,2|Monster_2,111,261,2|Monster_2,111,261,2|Monster_2,111,261,2",
            "Monster_2,118,276,3|Monster_2,118,276,3|Monster_2,118,276,3|Monster_2,118,276,3|Monster_2,118,276,3",
            "Monster_2,125,291,4|Monster_2,125,291,4|Monster_2,125,291,4|Monster_2,125,291,4|Monster_2,125,291,4",
            "EliteMonster_0,216,2700,1|EliteMonster_0,216,2700,1|EliteMonster_0,216,2700,1|EliteMonster_0,216,2700,1|EliteMonster_0,216,2700,1",
            "Monster_Eat,139,321,1|Monster_Eat,139,321,1|Monster_Eat,139,321,1|Monster_Eat,139,321,1|Monster_Eat,139,321,1",
            "Monster_2,146,336,4|Monster_2,146,336,4|Monster_2,146,336,4|Monster_2,146,336,4|Monster_2,146,336,4",
            "Monster_2,153,351,4|Monster_2,153,351,4|Monster_2,153,351,4|Monster_2,153,351,4|Monster_2,153,351,4",
            "Monster_2,160,366,4|Monster_2,160,366,4|Monster_2,160,366,4|Monster_2,160,366,4|Monster_2,160,366,4",
            "EliteMonster_0,366,3600,1|EliteMonster_0,366,3600,1|EliteMonster_0,366,3600,1|EliteMonster_0,366,3600,1|EliteMonster_0,366,3600,1",
            "Monster_2,174,396,4|Monster_2,174,396,4|Monster_2,174,396,4|Monster_2,174,396,4|Monster_2,174,396,4",
            "Monster_Eat,181,411,1|Monster_Eat,181,411,1|Monster_Eat,181,411,1|Monster_Eat,181,411,1|Monster_Eat,181,411,1",
            "Monster_2,188,426,4|Monster_2,188,426,4|Monster_2,188,426,4|Monster_2,188,426,4|Monster_2,188,426,4",
            "Monster_2,195,441,4|Monster_2,195,441,4|Monster_2,195,441,4|Monster_2,195,441,4|Monster_2,195,441,4",
            "EliteMonster_0,516,4500,1|EliteMonster_0,516,4500,1|EliteMonster_0,516,4500,1|EliteMonster_0,516,4500,1|EliteMonster_0,516,4500,1"};
        #endregion
        #region BattleScene18
        /// <summary>
        /// For N = 18 the base is 19+90 = 109 and 42+216 = 258. Index 13 is 109+84 = 193 and
        /// 258+180 = 438. The closing elite is 482+36 = 518 and 2970+1620 = 4590. Its index-5 elite
        /// (218,2790) shares a second number with scene 8's index-10 elite, as described there.
        /// </summary>
        static private List<string> SingleScene_18 = new List<string>()
        {
            "BattleScene_18",
            "Monster_2,109,258,1|Monster_2,109,258,1|Monster_2,109,258,1|Monster_2,109,258,1|Monster_2,109,258,1",
            "Monster_2,116,273,2|Monster_2,116,273,2|Monster_2,116,273,2|Monster_2,116,273,2|Monster_2,116,273,2",
            "Monster_2,123,288,3|Monster_2,123,288,3|Monster_2,123,288,3|Monster_2,123,288,3|Monster_2,123,288,3",
            "Monster_2,130,303,4|Monster_2,130,303,4|Monster_2,130,303,4|Monster_2,130,303,4|Monster_2,130,303,4",
            "EliteMonster_0,218,2790,1|EliteMonster_0,218,2790,1|EliteMonster_0,218,2790,1|EliteMonster_0,218,2790,1|EliteMonster_0,218,2790,1",
            "Monster_Eat,144,333,1|Monster_Eat,144,333,1|Monster_Eat,144,333,1|Monster_Eat,144,333,1|Monster_Eat,144,333,1",
            "Monster_2,151,348,4|Monster_2,151,348,4|Monster_2,151,348,4|Monster_2,151,348,4|Monster_2,151,348,4",
            "Monster_2,158,363,4|Monster_2,158,363,4|Monster_2,158,363,4|Monster_2,158,363,4|Monster_2,158,363,4",
            "Monster_2,165,378,4|Monster_2,165,378,4|Monster_2,165,378,4|Monster_2,165,378,4|Monster_2,165,378,4",
            "EliteMonster_0,368,3690,1|EliteMonster_0,368,3690,1|EliteMonster_0,368,3690,1|EliteMonster_0,368,3690,1|EliteMonster_0,368,3690,1",
            "Monster_2,179,408,4|Monster_2,179,408,4|Monster_2,179,408,4|Monster_2,179,408,4|Monster_2,179,408,4",
            "Monster_Eat,186,423,1|Monster_Eat,186,423,1|Monster_Eat,186,423,1|Monster_Eat,186,423,1|Monster_Eat,186,423,1",
            "Monster_2,193,438,4|Monster_2,193,438,4|Monster_2,193,438,4|Monster_2,193,438,4|Monster_2,193,438,4",
            "Monster_2,200,453,4|Monster_2,200,453,4|Monster_2,200,453,4|Monster_2,200,453,4|Monster_2,200,453,4",
            "EliteMonster_0,518,4590,1|EliteMonster_0,518,4590,1|EliteMonster_0,518,4590,1|EliteMonster_0,518,4590,1|EliteMonster_0,518,4590,1"};
        #endregion
        #region BattleScene19
        /// <summary>
        /// For N = 19 the base is 114,270. Index 8 is 114+49 = 163 and 270+105 = 375. The middle
        /// elite is 332+38 = 370 and 2070+1710 = 3780. That matches the closing elite's second
        /// number of scene 9, again because 90*10 = 900.
        /// </summary>
        static private List<string> SingleScene_19 = new List<string>()
        {
            "BattleScene_19",
            "Monster_2,114,270,1|Monster_2,114,270,1|Monster_2,114,270,1|Monster_2,114,270,1|Monster_2,114,270,1",
            "Monster_2,121,285,2|Monster_2,121,285,2|Monster_2,121,285,2|Monster_2,121,285,2|Monster_2,121,285,2",
            "Monster_2,128,300,3|Monster_2,128,300,3|Monster_2,128,300,3|Monster_2,128,300,3|Monster_2,128,300,3",
            "Monster_2,135,315,4|Monster_2,135,315,4|Monster_2,135,315,4|Monster_2,135,315,4|Monster_2,135,315,4",
            "EliteMonster_0,220,2880,1|EliteMonster_0,220,2880,1|EliteMonster_0,220,2880,1|EliteMonster_0,220,2880,1|EliteMonster_0,220,2880,1",
            "Monster_Eat,149,345,1|Monster_Eat,149,345,1|Monster_Eat,149,345,1|Monster_Eat,149,345,1|Monster_Eat,149,345,1",
            "Monster_2,156,360,4|Monster_2,156,360,4|Monster_2,156,360,4|Monster_2,156,360,4|Monster_2,156,360,4",
            "Monster_2,163,375,4|Monster_2,163,375,4|Monster_2,163,375,4|Monster_2,163,375,4|Monster_2,163,375,4",
            "Monster_2,170,390,4|Monster_2,170,390,4|Monster_2,170,390,4|Monster_2,170,390,4|Monster_2,170,390,4",
            "EliteMonster_0,370,3780,1|EliteMonster_0,370,3780,1|EliteMonster_0,370,3780,1|EliteMonster_0,370,3780,1|EliteMonster_0,370,3780,1",
            "Monster_2,184,420,4|Monster_2,184,420,4|Monster_2,184,420,4|Monster_2,184,420,4|Monster_2,184,420,4",
            "Monster_Eat,191,435,1|Monster_Eat,191,435,1|Monster_Eat,191,435,1|Monster_Eat,191,435,1|Monster_Eat,191,435,1",
            "Monster_2,198,450,4|Monster_2,198,450,4|Monster_2,198,450,4|Monster_2,198,450,4|Monster_2,198,450,4",
            "Monster_2,205,465,4|Monster_2,205,465,4|Monster_2,205,465,4|Monster_2,205,465,4|Monster_2,205,465,4",
            "EliteMonster_0,520,4680,1|EliteMonster_0,520,4680,1|EliteMonster_0,520,4680,1|EliteMonster_0,520,4680,1|EliteMonster_0,520,4680,1"};
        #endregion
        #region BattleScene20
        /// <summary>
        /// For N = 20 the base is 19+100 = 119 and 42+240 = 282. Index 14 is 119+91 = 210 and
        /// 282+195 = 477. The first elite is 182+40 = 222 and 1170+1800 = 2970, the same second
        /// number that closes scene 0 at index 15.
        /// </summary>
        static private List<string> SingleScene_20 = new List<string>()
        {
            "BattleScene_20",
            "Monster_2,119,282,1|Monster_2,119,282,1|Monster_2,119,282,1|Monster_2,119,282,1|Monster_2,119,282,1",
            "Monster_2,126,297,2|Monster_2,126,297,2|Monster_2,126,297,2|Monster_2,126,297,2|Monster_2,126,297,2",
            "Monster_2,133,312,3|Monster_2,133,312,3|Monster_2,133,312,3|Monster_2,133,312,3|Monster_2,133,312,3",
            "Monster_2,140,327,4|Monster_2,140,327,4|Monster_2,140,327,4|Monster_2,140,327,4|Monster_2,140,327,4",
            "EliteMonster_0,222,2970,1|EliteMonster_0,222,2970,1|EliteMonster_0,222,2970,1|EliteMonster_0,222,2970,1|EliteMonster_0,222,2970,1",
            "Monster_Eat,154,357,1|Monster_Eat,154,357,1|Monster_Eat,154,357,1|Monster_Eat,154,357,1|Monster_Eat,154,357,1",
            "Monster_2,161,372,4|Monster_2,161,372,4|Monster_2,161,372,4|Monster_2,161,372,4|Monster_2,161,372,4",
            "Monster_2,168,387,4|Monster_2,168,387,4|Monster_2,168,387,4|Monster_2,168,387,4|Monster_2,168,387,4",
            "Monster_2,175,402,4|Monster_2,175,402,4|Monster_2,175,402,4|Monster_2,175,402,4|Monster_2,175,402,4",
            "EliteMonster_0,372,3870,1|EliteMonster_0,372,3870,1|EliteMonster_0,372,3870,1|EliteMonster_0,372,3870,1|EliteMonster_0,372,3870,1",
            "Monster_2,189,432,4|Monster_2,189,432,4|Monster_2,189,432,4|Monster_2,189,432,4|Monster_2,189,432,4",
            "Monster_Eat,196,447,1|Monster_Eat,196,447,1|Monster_Eat,196,447,1|Monster_Eat,196,447,1|Monster_Eat,196,447,1",
            "Monster_2,203,462,4|Monster_2,203,462,4|Monster_2,203,462,4|Monster_2,203,462,4|Monster_2,203,462,4",
            "Monster_2,210,477,4|Monster_2,210,477,4|Monster_2,210,477,4|Monster_2,210,477,4|Monster_2,210,477,4",
            "EliteMonster_0,522,4770,1|EliteMonster_0,522,4770,1|EliteMonster_0,522,4770,1|EliteMonster_0,522,4770,1|EliteMonster_0,522,4770,1"};
        #endregion
        #region BattleScene21
        /// <summary>
        /// For N = 21 the base is 124,294. Index 7 is 124+42 = 166 and 294+90 = 384, with fourth
        /// field 4 like every Monster_2 row past index 4. The closing elite is 482+42 = 524 and
        /// 2970+1890 = 4860.
        /// </summary>
        static private List<string> SingleScene_21 = new List<string>()
        {
            "BattleScene_21",
            "Monster_2,124,294,1|Monster_2,124,294,1|Monster_2,124,294,1|Monster_2,124,294,1|Monster_2,124,294,1",
            "Monster_2,131,309,2|Monster_2,131,309,2|Monster_2,131,309,2|Monster_2,131,309,2|Monster_2,131,309,2",
            "Monster_2,138,324,3|Monster_2,138,324,3|Monster_2,138,324,3|Monster_2,138,324,3|Monster_2,138,324,3",
            "Monster_2,145,339,4|Monster_2,145,339,4|Monster_2,145,339,4|Monster_2,145,339,4|Monster_2,145,339,4",
            "EliteMonster_0,224,3060,1|EliteMonster_0,224,3060,1|EliteMonster_0,224,3060,1|EliteMonster_0,224,3060,1|EliteMonster_0,224,3060,1",
            "Monster_Eat,159,369,1|Monster_Eat,159,369,1|Monster_Eat,159,369,1|Monster_Eat,159,369,1|Monster_Eat,159,369,1",
            "Monster_2,166,384,4|Monster_2,166,384,4|Monster_2,166,384,4|Monster_2,166,384,4|Monster_2,166,384,4",
            "Monster_2,173,399,4|Monster_2,173,399,4|Monster_2,173,399,4|Monster_2,173,399,4|Monster_2,173,399,4",
            "Monster_2,180,414,4|Monster_2,180,414,4|Monster_2,180,414,4|Monster_2,180,414,4|Monster_2,180,414,4",
            "EliteMonster_0,374,3960,1|EliteMonster_0,374,3960,1|EliteMonster_0,374,3960,1|EliteMonster_0,374,3960,1|EliteMonster_0,374,3960,1",
            "Monster_2,194,444,4|Monster_2,194,444,4|Monster_2,194,444,4|Monster_2,194,444,4|Monster_2,194,444,4",
            "Monster_Eat,201,459,1|Monster_Eat,201,459,1|Monster_Eat,201,459,1|Monster_Eat,201,459,1|Monster_Eat,201,459,1",
            "Monster_2,208,474,4|Monster_2,208,474,4|Monster_2,208,474,4|Monster_2,208,474,4|Monster_2,208,474,4",
            "Monster_2,215,489,4|Monster_2,215,489,4|Monster_2,215,489,4|Monster_2,215,489,4|Monster_2,215,489,4",
            "EliteMonster_0,524,4860,1|EliteMonster_0,524,4860,1|EliteMonster_0,524,4860,1|EliteMonster_0,524,4860,1|EliteMonster_0,524,4860,1"};
        #endregion
        #region BattleScene22
        /// <summary>
        /// For N = 22 the base is 19+110 = 129 and 42+264 = 306. Index 4 is 129+21 = 150 and 306+45
        /// = 351, and it is the last row whose fourth field follows the 1-to-4 run. The middle
        /// elite is 332+44 = 376 and 2070+1980 = 4050.
        /// </summary>
        static private List<string> SingleScene_22 = new List<string>()
        {
            "BattleScene_22",
            "Monster_2,129,306,1|Monster_2,129,306,1|Monster_2,129,306,1|Monster_2,129,306,1|Monster_2,129,306,1",
            "Monster_2,136,321,2|Monster_2,136,321,2|Monster_2,136,321,2|Monster_2,136,321,2|Monster_2,136,321,2",
            "Monster_2,143,336,3|Monster_2,143,336,3|Monster_2,143,336,3|Monster_2,143,336,3|Monster_2,143,336,3",
            "Monster_2,150,351,4|Monster_2,150,351,4|Monster_2,150,351,4|Monster_2,150,351,4|Monster_2,150,351,4",
            "EliteMonster_0,226,3150,1|EliteMonster_0,226,3150,1|EliteMonster_0,226,3150,1|EliteMonster_0,226,3150,1|EliteMonster_0,226,3150,1",
            "Monster_Eat,164,381,1|Monster_Eat,164,381,1|Monster_Eat,164,381,1|Monster_Eat,164,381,1|Monster_Eat,164,381,1",
            "Monster_2,171,396,4|Monster_2,171,396,4|Monster_2,171,396,4|Monster_2,171,396,4|Monster_2,171,396,4",
            "Monster_2,178,411,4|Monster_2,178,411,4|Monster_2,178,411,4|Monster_2,178,411,4|Monster_2,178,411,4",
            "Monster_2,185,426,4|Monster_2,185,426,4|Monster_2,185,426,4|Monster_2,185,426,4|Monster_2,185,426,4",
            "EliteMonster_0,376,4050,1|EliteMonster_0,376,4050,1|EliteMonster_0,376,4050,1|EliteMonster_0,376,4050,1|EliteMonster_0,376,4050,1",
            "Monster_2,199,456,4|Monster_2,199,456,4|Monster_2,199,456,4|Monster_2,199,456,4|Monster_2,199,456,4",
            "Monster_Eat,206,471,1|Monster_Eat,206,471,1|Monster_Eat,206,471,1|Monster_Eat,206,471,1|Monster_Eat,206,471,1",
            "Monster_2,213,486,4|Monster_2,213,486,4|Monster_2,213,486,4|Monster_2,213,486,4|Monster_2,213,486,4",
            "Monster_2,220,501,4|Monster_2,220,501,4|Monster_2,220,501,4|Monster_2,220,501,4|Monster_2,220,501,4",
            "EliteMonster_0,526,4950,1|EliteMonster_0,526,4950,1|EliteMonster_0,526,4950,1|EliteMonster_0,526,4950,1|EliteMonster_0,526,4950,1"};
        #endregion
        #region BattleScene23
        /// <summary>
        /// For N = 23 the base is 134,318. The index-12 Monster_Eat row is 134+77 = 211 and 318+165
        /// = 483. The first elite is 182+46 = 228 and 1170+2070 = 3240. Its closing elite, 482+46 =
        /// 528 and 2970+2070 = 5040, is the first second number past 5000.
        /// </summary>
        static private List<string> SingleScene_23 = new List<string>()
        {
            "BattleScene_23",
            "Monster_2,134,318,1|Monster_2,134,318,1|Monster_2,134,318,1|Monster_2,134,318,1|Monster_2,134,318,1",
            "Monster_2,141,333,2|Monster_2,141,333,2|Monster_2,141,333,2|Monster_2,141,333,2|Monster_2,141,333,2",
            "Monster_2,148,348,3|Monster_2,148,348,3|Monster_2,148,348,3|Monster_2,148,348,3|Monster_2,148,348,3",
            "Monster_2,155,363,4|Monster_2,155,363,4|Monster_2,155,363,4|Monster_2,155,363,4|Monster_2,155,363,4",
            "EliteMonster_0,228,3240,1|EliteMonster_0,228,3240,1|EliteMonster_0,228,3240,1|EliteMonster_0,228,3240,1|EliteMonster_0,228,3240,1",
            "Monster_Eat,169,393,1|Monster_Eat,169,393,1|Monster_Eat,169,393,1|Monster_Eat,169,393,1|Monster_Eat,169,393,1",
            "Monster_2,176,408,4|Monster_2,176,408,4|Monster_2,176,408,4|Monster_2,176,408,4|Monster_2,176,408,4",
            "Monster_2,183,423,4|Monster_2,183,423,4|Monster_2,183,423,4|Monster_2,183,423,4|Monster_2,183,423,4",
            "Monster_2,190,438,4|Monster_2,190,438,4|Monster_2,190,438,4|Monster_2,190,438,4|Monster_2,190,438,4",
            "EliteMonster_0,378,4140,1|EliteMonster_0,378,4140,1|EliteMonster_0,378,4140,1|EliteMonster_0,378,4140,1|EliteMonster_0,378,4140,1",
            "Monster_2,204,468,4|Monster_2,204,468,4|Monster_2,204,468,4|Monster_2,204,468,4|Monster_2,204,468,4",
            "Monster_Eat,211,483,1|Monster_Eat,211,483,1|Monster_Eat,211,483,1|Monster_Eat,211,483,1|Monster_Eat,211,483,1",
            "Monster_2,218,498,4|Monster_2,218,498,4|Monster_2,218,498,4|Monster_2,218,498,4|Monster_2,218,498,4",
            "Monster_2,225,513,4|Monster_2,225,513,4|Monster_2,225,513,4|Monster_2,225,513,4|Monster_2,225,513,4",
            "EliteMonster_0,528,5040,1|EliteMonster_0,528,5040,1|EliteMonster_0,528,5040,1|EliteMonster_0,528,5040,1|EliteMonster_0,528,5040,1"};
        #endregion
        #region BattleScene24
        /// <summary>
        /// For N = 24 the base is 19+120 = 139 and 42+288 = 330. Index 9 is 139+56 = 195 and
        /// 330+120 = 450. The closing elite is 482+48 = 530 and 2970+2160 = 5130. Every row still
        /// holds its five identical entries.
        /// </summary>
        static private List<string> SingleScene_24 = new List<string>()
        {
            "BattleScene_24",
            "Monster_2,139,330,1|Monster_2,139,330,1|Monster_2,139,330,1|Monster_2,139,330,1|Monster_2,139,330,1",
            "Monster_2,146,345,2|Monster_2,146,345,2|Monster_2,146,345,2|Monster_2,146,345,2|Monster_2,146,345,2",
            "Monster_2,153,360,3|Monster_2,153,360,3|Monster_2,153,360,3|Monster_2,153,360,3|Monster_2,153,360,3",
            "Monster_2,160,375,4|Monster_2,160,375,4|Monster_2,160,375,4|Monster_2,160,375,4|Monster_2,160,375,4",
            "EliteMonster_0,230,3330,1|EliteMonster_0,230,3330,1|EliteMonster_0,230,3330,1|EliteMonster_0,230,3330,1|EliteMonster_0,230,3330,1",
            "Monster_Eat,174,405,1|Monster_Eat,174,405,1|Monster_Eat,174,405,1|Monster_Eat,174,405,1|Monster_Eat,174,405,1",
            "Monster_2,181,420,4|Monster_2,181,420,4|Monster_2,181,420,4|Monster_2,181,420,4|Monster_2,181,420,4",
            "Monster_2,188,435,4|Monster_2,188,435,4|Monster_2,188,435,4|Monster_2,188,435,4|Monster_2,188,435,4",
            "Monster_2,195,450,4|Monster_2,195,450,4|Monster_2,195,450,4|Monster_2,195,450,4|Monster_2,195,450,4",
            "EliteMonster_0,380,4230,1|EliteMonster_0,380,4230,1|EliteMonster_0,380,4230,1|EliteMonster_0,380,4230,1|EliteMonster_0,380,4230,1",
            "Monster_2,209,480,4|Monster_2,209,480,4|Monster_2,209,480,4|Monster_2,209,480,4|Monster_2,209,480,4",
            "Monster_Eat,216,495,1|Monster_Eat,216,495,1|Monster_Eat,216,495,1|Monster_Eat,216,495,1|Monster_Eat,216,495,1",
            "Monster_2,223,510,4|Monster_2,223,510,4|Monster_2,223,510,4|Monster_2,223,510,4|Monster_2,223,510,4",
            "Monster_2,230,525,4|Monster_2,230,525,4|Monster_2,230,525,4|Monster_2,230,525,4|Monster_2,230,525,4",
            "EliteMonster_0,530,5130,1|EliteMonster_0,530,5130,1|EliteMonster_0,530,5130,1|EliteMonster_0,530,5130,1|EliteMonster_0,530,5130,1"};
        #endregion
        #region BattleScene25
        /// <summary>
        /// For N = 25 the base is 144,342. The first Monster_Eat row at index 6 is 144+35 = 179 and
        /// 342+75 = 417. The middle elite is 332+50 = 382 and 2070+2250 = 4320, which shares its
        /// second number with scene 15's closing elite.
        /// </summary>
        static private List<string> SingleScene_25 = new List<string>()
        {
            "BattleScene_25",
            "Monster_2,144,342,1|Monster_2,144,342,1|Monster_2,144,342,1|Monster_2,144,342,1|Monster_2,144,342,1",
            "Monster_2,151,357,2|Monster_2,151,357,2|Monster_2,151,357,2|Monster_2,151,357,2|Monster_2,151,357,2",
            "Monster_2,158,372,3|Monster_2,158,372,3|Monster_2,158,372,3|Monster_2,158,372,3|Monster_2,158,372,3",
            "Monster_2,165,387,4|Monster_2,165,387,4|Monster_2,165,387,4|Monster_2,165,387,4|Monster_2,165,387,4",
            "EliteMonster_0,232,3420,1|EliteMonster_0,232,3420,1|EliteMonster_0,232,3420,1|EliteMonster_0,232,3420,1|EliteMonster_0,232,3420,1",
            "Monster_Eat,179,417,1|Monster_Eat,179,417,1|Monster_Eat,179,417,1|Monster_Eat,179,417,1|Monster_Eat,179,417,1",
            "Monster_2,186,432,4|Monster_2,186,432,4|Monster_2,186,432,4|Monster_2,186,432,4|Monster_2,186,432,4",
            "Monster_2,193,447,4|Monster_2,193,447,4|Monster_2,193,447,4|Monster_2,193,447,4|Monster_2,193,447,4",
            "Monster_2,200,462,4|Monster_2,200,462,4|Monster_2,200,462,4|Monster_2,200,462,4|Monster_2,200,462,4",
            "EliteMonster_0,382,4320,1|EliteMonster_0,382,4320,1|EliteMonster_0,382,4320,1|EliteMonster_0,382,4320,1|EliteMonster_0,382,4320,1",
            "Monster_2,214,492,4|Monster_2,214,492,4|Monster_2,214,492,4|Monster_2,214,492,4|Monster_2,214,492,4",
            "Monster_Eat,221,507,1|Monster_Eat,221,507,1|Monster_Eat,221,507,1|Monster_Eat,221,507,1|Monster_Eat,221,507,1",
            "Monster_2,228,522,4|Monster_2,228,522,4|Monster_2,228,522,4|Monster_2,228,522,4|Monster_2,228,522,4",
            "Monster_2,235,537,4|Monster_2,235,537,4|Monster_2,235,537,4|Monster_2,235,537,4|Monster_2,235,537,4",
            "EliteMonster_0,532,5220,1|EliteMonster_0,532,5220,1|EliteMonster_0,532,5220,1|EliteMonster_0,532,5220,1|EliteMonster_0,532,5220,1"};
        #endregion
        #region BattleScene26
        /// <summary>
        /// For N = 26 the base is 19+130 = 149 and 42+312 = 354. Index 11 is 149+70 = 219 and
        /// 354+150 = 504, the first Monster_2 second number past 500 at that slot. The first elite
        /// is 182+52 = 234 and 1170+2340 = 3510.
        /// </summary>
        static private List<string> SingleScene_26 = new List<string>()
        {
            "BattleScene_26",
            "Monster_2,149,354,1|Monster_2,149,354,1|Monster_2,149,354,1|Monster_2,149,354,1|Monster_2,149,354,1",
            "Monster_2,156,369,2|Monster_2,156,369,2|Monster_2,156,369,2|Monster_2,156,369,2|Monster_2,156,369,2",
            "Monster_2,163,384,3|Monster_2,163,384,3|Monster_2,163,384,3|Monster_2,163,384,3|Monster_2,163,384,3",
            "Monster_2,170,399,4|Monster_2,170,399,4|Monster_2,170,399,4|Monster_2,170,399,4|Monster_2,170,399,4",
            "EliteMonster_0,234,3510,1|EliteMonster_0,234,3510,1|EliteMonster_0,234,3510,1|EliteMonster_0,234,3510,1|EliteMonster_0,234,3510,1",
            "Monster_Eat,184,429,1|Monster_Eat,184,429,1|Monster_Eat,184,429,1|Monster_Eat,184,429,1|Monster_Eat,184,429,1",
            "Monster_2,191,444,4|Monster_2,191,444,4|Monster_2,191,444,4|Monster_2,191,444,4|Monster_2,191,444,4",
            "Monster_2,198,459,4|Monster_2,198,459,4|Monster_2,198,459,4|Monster_2,198,459,4|Monster_2,198,459,4",
            "Monster_2,205,474,4|Monster_2,205,474,4|Monster_2,205,474,4|Monster_2,205,474,4|Monster_2,205,474,4",
            "EliteMonster_0,384,4410,1|EliteMonster_0,384,4410,1|EliteMonster_0,384,4410,1|EliteMonster_0,384,4410,1|EliteMonster_0,384,4410,1",
            "Monster_2,219,504,4|Monster_2,219,504,4|Monster_2,219,504,4|Monster_2,219,504,4|Monster_2,219,504,4",
            "Monster_Eat,226,519,1|Monster_Eat,226,519,1|Monster_Eat,226,519,1|Monster_Eat,226,519,1|Monster_Eat,226,519,1",
            "Monster_2,233,534,4|Monster_2,233,534,4|Monster_2,233,534,4|Monster_2,233,534,4|Monster_2,233,534,4",
            "Monster_2,240,549,4|Monster_2,240,549,4|Monster_2,240,549,4|Monster_2,240,549,4|Monster_2,240,549,4",
            "EliteMonster_0,534,5310,1|EliteMonster_0,534,5310,1|EliteMonster_0,534,5310,1|EliteMonster_0,534,5310,1|EliteMonster_0,534,5310,1"};
        #endregion
        #region BattleScene27
        /// <summary>
        /// For N = 27 the base is 154,366. Index 2 is 154+7 = 161 and 366+15 = 381 with fourth
        /// field 2. The closing elite is 482+54 = 536 and 2970+2430 = 5400. In the second number it
        /// is ten times the scene's index-1 entry plus 1740.
        /// </summary>
        static private List<string> SingleScene_27 = new List<string>()
        {
            "BattleScene_27",
            "Monster_2,154,366,1|Monster_2,154,366,1|Monster_2,154,366,1|Monster_2,154,366,1|Monster_2,154,366,1",
            "Monster_2,161,381,2|Monster_2,161,381,2|Monster_2,161,381,2|Monster_2,161,381,2|Monster_2,161,381,2",
            "Monster_2,168,396,3|Monster_2,168,396,3|Monster_2,168,396,3|Monster_2,168,396,3|Monster_2,168,396,3",
            "Monster_2,175,411,4|Monster_2,175,411,4|Monster_2,175,411,4|Monster_2,175,411,4|Monster_2,175,411,4",
            "EliteMonster_0,236,3600,1|EliteMonster_0,236,3600,1|EliteMonster_0,236,3600,1|EliteMonster_0,236,3600,1|EliteMonster_0,236,3600,1",
            "Monster_Eat,189,441,1|Monster_Eat,189,441,1|Monster_Eat,189,441,1|Monster_Eat,189,441,1|Monster_Eat,189,441,1",
            "Monster_2,196,456,4|Monster_2,196,456,4|Monster_2,196,456,4|Monster_2,196,456,4|Monster_2,196,456,4",
            "Monster_2,203,471,4|Monster_2,203,471,4|Monster_2,203,471,4|Monster_2,203,471,4|Monster_2,203,471,4",
            "Monster_2,210,486,4|Monster_2,210,486,4|Monster_2,210,486,4|Monster_2,210,486,4|Monster_2,210,486,4",
            "EliteMonster_0,386,4500,1|EliteMonster_0,386,4500,1|EliteMonster_0,386,4500,1|EliteMonster_0,386,4500,1|EliteMonster_0,386,4500,1",
            "Monster_2,224,516,4|Monster_2,224,516,4|Monster_2,224,516,4|Monster_2,224,516,4|Monster_2,224,516,4",
            "Monster_Eat,231,531,1|Monster_Eat,231,531,1|Monster_Eat,231,531,1|Monster_Eat,231,531,1|Monster_Eat,231,531,1",
            "Monster_2,238,546,4|Monster_2,238,546,4|Monster_2,238,546,4|Monster_2,238,546,4|Monster_2,238,546,4",
            "Monster_2,245,561,4|Monster_2,245,561,4|Monster_2,245,561,4|Monster_2,245,561,4|Monster_2,245,561,4",
            "EliteMonster_0,536,5400,1|EliteMonster_0,536,5400,1|EliteMonster_0,536,5400,1|EliteMonster_0,536,5400,1|EliteMonster_0,536,5400,1"};
        #endregion
        #region BattleScene28
        /// <summary>
        /// For N = 28 the base is 19+140 = 159 and 42+336 = 378. Index 13 is 159+84 = 243 and
        /// 378+180 = 558. The middle elite is 332+56 = 388 and 2070+2520 = 4590, the same second
        /// number that closes scene 18.
        /// </summary>
        static private List<string> SingleScene_28 = new List<string>()
        {
            "BattleScene_28",
            "Monster_2,159,378,1|Monster_2,159,378,1|Monster_2,159,378,1|Monster_2,159,378,1|Monster_2,159,378,1",
            "Monster_2,166,393,2|Monster_2,166,393,2|Monster_2,166,393,2|Monster_2,166,393,2|Monster_2,166,393,2",
            "Monster_2,173,408,3|Monster_2,173,408,3|Monster_2,173,408,3|Monster_2,173,408,3|Monster_2,173,408,3",
            "Monster_2,180,423,4|Monster_2,180,423,4|Monster_2,180,423,4|Monster_2,180,423,4|Monster_2,180,423,4",
            "EliteMonster_0,238,3690,1|EliteMonster_0,238,3690,1|EliteMonster_0,238,3690,1|EliteMonster_0,238,3690,1|EliteMonster_0,238,3690,1",
            "Monster_Eat,194,453,1|Monster_Eat,194,453,1|Monster_Eat,194,453,1|Monster_Eat,194,453,1|Monster_Eat,194,453,1",
            "Monster_2,201,468,4|Monster_2,201,468,4|Monster_2,201,468,4|Monster_2,201,468,4|Monster_2,201,468,4",
            "Monster_2,208,483,4|Monster_2,208,483,4|Monster_2,208,483,4|Monster_2,208,483,4|Monster_2,208,483,4",
            "Monster_2,215,498,4|Monster_2,215,498,4|Monster_2,215,498,4|Monster_2,215,498,4|Monster_2,215,498,4",
            "EliteMonster_0,388,4590,1|EliteMonster_0,388,4590,1|EliteMonster_0,388,4590,1|EliteMonster_0,388,4590,1|EliteMonster_0,388,4590,1",
            "Monster_2,229,528,4|Monster_2,229,528,4|Monster_2,229,528,4|Monster_2,229,528,4|Monster_2,229,528,4",
            "Monster_Eat,236,543,1|Monster_Eat,236,543,1|Monster_Eat,236,543,1|Monster_Eat,236,543,1|Monster_Eat,236,543,1",
            "Monster_2,243,558,4|Monster_2,243,558,4|Monster_2,243,558,4|Monster_2,243,558,4|Monster_2,243,558,4",
            "Monster_2,250,573,4|Monster_2,250,573,4|Monster_2,250,573,4|Monster_2,250,573,4|Monster_2,250,573,4",
            "EliteMonster_0,538,5490,1|EliteMonster_0,538,5490,1|EliteMonster_0,538,5490,1|EliteMonster_0,538,5490,1|EliteMonster_0,538,5490,1"};
        #endregion
        #region BattleScene29
        /// <summary>
        /// For N = 29 the base is 164,390. Index 14 is 164+91 = 255 and 390+195 = 585, the largest
        /// non-elite first number in the scenes that scenes exposes before scene 30. The first
        /// elite is 182+58 = 240 and 1170+2610 = 3780.
        /// </summary>
        static private List<string> SingleScene_29 = new List<string>()
        {
            "BattleScene_29",
            "Monster_2,164,390,1|Monster_2,164,390,1|Monster_2,164,390,1|Monster_2,164,390,1|Monster_2,164,390,1",
            "Monster_2,171,405,2|Monster_2,171,405,2|Monster_2,171,405,2|Monster_2,171,405,2|Monster_2,171,405,2",
            "Monster_2,178,420,3|Monster_2,178,420,3|Monster_2,178,420,3|Monster_2,178,420,3|Monster_2,178,420,3",
            "Monster_2,185,435,4|Monster_2,185,435,4|Monster_2,185,435,4|Monster_2,185,435,4|Monster_2,185,435,4",
            "EliteMonster_0,240,3780,1|EliteMonster_0,240,3780,1|EliteMonster_0,240,3780,1|EliteMonster_0,240,3780,1|EliteMonster_0,240,3780,1",
            "Monster_Eat,199,465,1|Monster_Eat,199,465,1|Monster_Eat,199,465,1|Monster_Eat,199,465,1|Monster_Eat,199,465,1",
            "Monster_2,206,480,4|Monster_2,206,480,4|Monster_2,206,480,4|Monster_2,206,480,4|Monster_2,206,480,4",
            "Monster_2,213,495,4|Monster_2,213,495,4|Monster_2,213,495,4|Monster_2,213,495,4|Monster_2,213,495,4",
            "Monster_2,220,510,4|Monster_2,220,510,4|Monster_2,220,510,4|Monster_2,220,510,4|Monster_2,220,510,4",
            "EliteMonster_0,390,4680,1|EliteMonster_0,390,4680,1|EliteMonster_0,390,4680,1|EliteMonster_0,390,4680,1|EliteMonster_0,390,4680,1",
            "Monster_2,234,540,4|Monster_2,234,540,4|Monster_2,234,540,4|Monster_2,234,540,4|Monster_2,234,540,4",
            "Monster_Eat,241,555,1|Monster_Eat,241,555,1|Monster_Eat,241,555,1|Monster_Eat,241,555,1|Monster_Eat,241,555,1",
            "Monster_2,248,570,4|Monster_2,248,570,4|Monster_2,248,570,4|Monster_2,248,570,4|Monster_2,248,570,4",
            "Monster_2,255,585,4|Monster_2,255,585,4|Monster_2,255,585,4|Monster_2,255,585,4|Monster_2,255,585,4",
            "EliteMonster_0,540,5580,1|EliteMonster_0,540,5580,1|EliteMonster_0,540,5580,1|EliteMonster_0,540,5580,1|EliteMonster_0,540,5580,1"};
        #endregion
        #region BattleScene30
        /// <summary>
        /// For N = 30 the base is 19+150 = 169 and 42+360 = 402. Index 8 is 169+49 = 218 and
        /// 402+105 = 507. The closing elite is 482+60 = 542 and 2970+2700 = 5670. All values stay
        /// well inside the range of a 32-bit int once parsed.
        /// </summary>
        static private List<string> SingleScene_30 = new List<string>()
        {
            "BattleScene_30",
            "Monster_2,169,402,1|Monster_2,169,402,1|Monster_2,169,402,1|Monster_2,169,402,1|Monster_2,169,402,1",
            "Monster_2,176,417,2|Monster_2,176,417,2|Monster_2,176,417,2|Monster_2,176,417,2|Monster_2,176,417,2",
            "Monster_2,183,432,3|Monster_2,183,432,3|Monster_2,183,432,3|Monster_2,183,432,3|Monster_2,183,432,3",
            "Monster_2,190,447,4|Monster_2,190,447,4|Monster_2,190,447,4|Monster_2,190,447,4|Monster_2,190,447,4",
            "EliteMonster_0,242,3870,1|EliteMonster_0,242,3870,1|EliteMonster_0,242,3870,1|EliteMonster_0,242,3870,1|EliteMonster_0,242,3870,1",
            "Monster_Eat,204,477,1|Monster_Eat,204,477,1|Monster_Eat,204,477,1|Monster_Eat,204,477,1|Monster_Eat,204,477,1",
            "Monster_2,211,492,4|Monster_2,211,492,4|Monster_2,211,492,4|Monster_2,211,492,4|Monster_2,211,492,4",
            "Monster_2,218,507,4|Monster_2,218,507,4|Monster_2,218,507,4|Monster_2,218,507,4|Monster_2,218,507,4",
            "Monster_2,225,522,4|Monster_2,225,522,4|Monster_2,225,522,4|Monster_2,225,522,4|Monster_2,225,522,4",
            "EliteMonster_0,392,4770,1|EliteMonster_0,392,4770,1|EliteMonster_0,392,4770,1|EliteMonster_0,392,4770,1|EliteMonster_0,392,4770,1",
            "Monster_2,239,552,4|Monster_2,239,552,4|Monster_2,239,552,4|Monster_2,239,552,4|Monster_2,239,552,4",
            "Monster_Eat,246,567,1|Monster_Eat,246,567,1|Monster_Eat,246,567,1|Monster_Eat,246,567,1|Monster_Eat,246,567,1",
            "Monster_2,253,582,4|Monster_2,253,582,4|Monster_2,253,582,4|Monster_2,253,582,4|Monster_2,253,582,4",
            "Monster_2,260,597,4|Monster_2,260,597,4|Monster_2,260,597,4|Monster_2,260,597,4|Monster_2,260,597,4",
            "EliteMonster_0,542,5670,1|EliteMonster_0,542,5670,1|EliteMonster_0,542,5670,1|EliteMonster_0,542,5670,1|EliteMonster_0,542,5670,1"};
        #endregion
        #region BattleScene31
        /// <summary>
        /// For N = 31 the base is 174,414. Index 3 is 174+14 = 188 and 414+30 = 444 with fourth
        /// field 3. The middle elite is 332+62 = 394 and 2070+2790 = 4860. This list sits at
        /// scenes[31], the last slot of that array.
        /// </summary>
        static private List<string> SingleScene_31 = new List<string>()
        {
            "BattleScene_31",
            "Monster_2,174,414,1|Monster_2,174,414,1|Monster_2,174,414,1|Monster_2,174,414,1|Monster_2,174,414,1",
            "Monster_2,181,429,2|Monster_2,181,429,2|Monster_2,181,429,2|Monster_2,181,429,2|Monster_2,181,429,2",
            "Monster_2,188,444,3|Monster_2,188,444,3|Monster_2,188,444,3|Monster_2,188,444,3|Monster_2,188,444,3",
            "Monster_2,195,459,4|Monster_2,195,459,4|Monster_2,195,459,4|Monster_2,195,459,4|Monster_2,195,459,4",
            "EliteMonster_0,244,3960,1|EliteMonster_0,244,3960,1|EliteMonster_0,244,3960,1|EliteMonster_0,244,3960,1|EliteMonster_0,244,3960,1",
            "Monster_Eat,209,489,1|Monster_Eat,209,489,1|Monster_Eat,209,489,1|Monster_Eat,209,489,1|Monster_Eat,209,489,1",
            "Monster_2,216,504,4|Monster_2,216,504,4|Monster_2,216,504,4|Monster_2,216,504,4|Monster_2,216,504,4",
            "Monster_2,223,519,4|Monster_2,223,519,4|Monster_2,223,519,4|Monster_2,223,519,4|Monster_2,223,519,4",
            "Monster_2,230,534,4|Monster_2,230,534,4|Monster_2,230,534,4|Monster_2,230,534,4|Monster_2,230,534,4",
            "EliteMonster_0,394,4860,1|EliteMonster_0,394,4860,1|EliteMonster_0,394,4860,1|EliteMonster_0,394,4860,1|EliteMonster_0,394,4860,1",
            "Monster_2,244,564,4|Monster_2,244,564,4|Monster_2,244,564,4|Monster_2,244,564,4|Monster_2,244,564,4",
            "Monster_Eat,251,579,1|Monster_Eat,251,579,1|Monster_Eat,251,579,1|Monster_Eat,251,579,1|Monster_Eat,251,579,1",
            "Monster_2,258,594,4|Monster_2,258,594,4|Monster_2,258,594,4|Monster_2,258,594,4|Monster_2,258,594,4",
            "Monster_2,265,609,4|Monster_2,265,609,4|Monster_2,265,609,4|Monster_2,265,609,4|Monster_2,265,609,4",
            "EliteMonster_0,544,5760,1|EliteMonster_0,544,5760,1|EliteMonster_0,544,5760,1|EliteMonster_0,544,5760,1|EliteMonster_0,544,5760,1"};
        #endregion
        #region BattleScene32
        /// <summary>
        /// Follows the same rule with N = 32. The base is 19+160 = 179 and 42+384 = 426, and the
        /// index-12 Monster_Eat row is 179+77 = 256 and 426+165 = 591. The closing elite is 482+64
        /// = 546 and 2970+2880 = 5850, the largest second number in any list here.
        /// </summary>
        static private List<string> SingleScene_32 = new List<string>()
        {
            "BattleScene_32",
            "Monster_2,179,426,1|Monster_2,179,426,1|Monster_2,179,426,1|Monster_2,179,426,1|Monster_2,179,426,1",
            "Monster_2,186,441,2|Monster_2,186,441,2|Monster_2,186,441,2|Monster_2,186,441,2|Monster_2,186,441,2",
            "Monster_2,193,456,3|Monster_2,193,456,3|Monster_2,193,456,3|Monster_2,193,456,3|Monster_2,193,456,3",
            "Monster_2,200,471,4|Monster_2,200,471,4|Monster_2,200,471,4|Monster_2,200,471,4|Monster_2,200,471,4",
            "EliteMonster_0,246,4050,1|EliteMonster_0,246,4050,1|EliteMonster_0,246,4050,1|EliteMonster_0,246,4050,1|EliteMonster_0,246,4050,1",
            "Monster_Eat,214,501,1|Monster_Eat,214,501,1|Monster_Eat,214,501,1|Monster_Eat,214,501,1|Monster_Eat,214,501,1",
            "Monster_2,221,516,4|Monster_2,221,516,4|Monster_2,221,516,4|Monster_2,221,516,4|Monster_2,221,516,4",
            "Monster_2,228,531,4|Monster_2,228,531,4|Monster_2,228,531,4|Monster_2,228,531,4|Monster_2,228,531,4",
            "Monster_2,235,546,4|Monster_2,235,546,4|Monster_2,235,546,4|Monster_2,235,546,4|Monster_2,235,546,4",
            "EliteMonster_0,396,4950,1|EliteMonster_0,396,4950,1|EliteMonster_0,396,4950,1|EliteMonster_0,396,4950,1|EliteMonster_0,396,4950,1",
            "Monster_2,249,576,4|Monster_2,249,576,4|Monster_2,249,576,4|Monster_2,249,576,4|Monster_2,249,576,4",
            "Monster_Eat,256,591,1|Monster_Eat,256,591,1|Monster_Eat,256,591,1|Monster_Eat,256,591,1|Monster_Eat,256,591,1",
            "Monster_2,263,606,4|Monster_2,263,606,4|Monster_2,263,606,4|Monster_2,263,606,4|Monster_2,263,606,4",
            "Monster_2,270,621,4|Monster_2,270,621,4|Monster_2,270,621,4|Monster_2,270,621,4|Monster_2,270,621,4",
            "EliteMonster_0,546,5850,1|EliteMonster_0,546,5850,1|EliteMonster_0,546,5850,1|EliteMonster_0,546,5850,1|EliteMonster_0,546,5850,1"};
        #endregion

        /// <summary>
        /// Has no access modifier and is nested, so it is private to MonsterData. Nothing outside
        /// the class can name it, and no field or string here is typed or tagged with it.
        /// </summary>
        enum monsterPropEnum
        {
            /// <summary>
            /// The members take implicit values from their order: att is 0 and Blood is 1.
            /// Inserting a member before Blood would move Blood to 2.
            /// </summary>
            att,Blood
        }
        /// <summary>
        /// scenes[i] refers to the same List&lt;string&gt; object as SingleScene_i for i from 0 to
        /// 31, so Length is 32 and any other index throws IndexOutOfRangeException. The array holds
        /// references, not copies, so an Add or element write through scenes changes the private
        /// list as well. The field is public and not readonly, so it can also be replaced. It must
        /// stay below the list fields: static initializers run in source order, and if moved above
        /// them it would capture 32 nulls.
        /// </summary>
        static public List<string>[] scenes = new List<string>[]
        {
            SingleScene_0,SingleScene_1,SingleScene_2,SingleScene_3,SingleScene_4,
            SingleScene_5,SingleScene_6,SingleScene_7,SingleScene_8,SingleScene_9,
            SingleScene_10,SingleScene_11,SingleScene_12,SingleScene_13,SingleScene_14,
            SingleScene_15,SingleScene_16,SingleScene_17,SingleScene_18,SingleScene_19,
            SingleScene_20,SingleScene_21,SingleScene_22,SingleScene_23,SingleScene_24,
            SingleScene_25,SingleScene_26,SingleScene_27,SingleScene_28,SingleScene_29,
            SingleScene_30,SingleScene_31
        };
    }
}
