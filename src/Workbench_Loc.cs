/*
 * Fills the weapon workbench labels with text for the language chosen in languageSelection, and
 * gives those labels a matching font. Localize_WorkBench runs four passes, one per weapon
 * category. Each pass sets the private stringID to a label id from 1 to 188 and sends that id to
 * myUI as a GetIObjID_WORKBENCH message. Text comes back through Send_Localize_Workbench_Text,
 * which reads the same stringID to pick one label, swaps its font through ChangeFont_At_Runtime
 * and then sets its text. Unity's SendMessage does not reach inactive GameObjects, so each pass
 * turns its panels and hidden rows on before asking for their text and puts them back in a default
 * layout afterwards.
 */
using UnityEngine;
using TMPro;
using System.Xml.Serialization;

public class Workbench_Loc : MonoBehaviour
{
    /// <summary>
    /// Font assets set in the Inspector. The two font-swap methods below choose among RussianFont,
    /// ChineseFont and JapaneseFont by languageID. For any other id they send no font at all, so a
    /// label keeps the font it was built with.
    /// </summary>
    public TMP_FontAsset EnglishFontTitle;
    public TMP_FontAsset EnglishFont;
    public TMP_FontAsset JapaneseFont;
    public TMP_FontAsset RussianFont;
    public TMP_FontAsset ChineseFont;
    /// <summary>
    /// Source of the current languageID. If it is left empty in the Inspector, the first
    /// Send_Localize_Workbench_Text call fetches it from myUI and caches it here. In that case myUI
    /// must carry a languageSelection component, or that call fails as soon as it reads languageID
    /// from the missing component.
    /// </summary>
    public languageSelection myLanguage;
    /// <summary>
    /// Receiver of every GetIObjID_WORKBENCH request this class sends, and the fallback source of
    /// the languageSelection component. A full localization sends it one message per label id, 188
    /// in all.
    /// </summary>
    public GameObject myUI;
    /// <summary>
    /// Root of the whole workbench screen. Localize_WorkBench turns it on for the four passes,
    /// because children of an inactive parent are inactive in the hierarchy and would not receive
    /// SendMessage calls. It is turned off again once every label is filled.
    /// </summary>
    public GameObject WorkBench;
    /// <summary>
    /// Category roots. Handguns, Shotguns and SubmachineGuns are each on only while their own pass
    /// runs and are off when it returns. AssaultRifles is never turned off here, and
    /// Work_On_Assault_Rifles leaves it on when it finishes.
    /// </summary>
    public GameObject Handguns;
    public GameObject AssaultRifles;
    /// <summary>
    /// Containers for the five assault upgrade rows. Assault_Upgrade1 is never toggled here, so its
    /// labels (ids 9 to 11) must already be reachable. Rows 2 to 5 are turned on one at a time,
    /// just long enough for their three labels to be filled, and then turned off again.
    /// </summary>
    public GameObject Assault_Upgrade1;
    public GameObject Assault_Upgrade2;
    public GameObject Assault_Upgrade3;
    public GameObject Assault_Upgrade4;
    public GameObject Assault_Upgrade5;
    public GameObject Shotguns;
    public GameObject SubmachineGuns;

    /// <summary>
    /// Parent of the assault upgrade buttons. Work_On_Assault_Rifles hides it while the coating
    /// labels are filled and shows it again at the end, swapping it with UI_COATING_BUTTONS.
    /// </summary>
    [Header("ASSAULT WEAPONS UPGRADES")]
    public GameObject UI_UPGRADE_BUTTONS;

    /// <summary>
    /// Assault stat labels and section headers, filled by ids 1 to 8. The two GENERAL labels take
    /// ids 29 and 30, which the assault pass requests straight after upgrade 1.
    /// </summary>
    public GameObject UI_WORKBENCH_ASSAULT_ACCURACY;
    public GameObject UI_WORKBENCH_ASSAULT_DAMAGE;
    public GameObject UI_WORKBENCH_ASSAULT_RECOIL;
    public GameObject UI_WORKBENCH_ASSAULT_RATE_OF_FIRE;
    public GameObject UI_WORKBENCH_ASSAULT_RELOAD_SPEED;
    public GameObject UI_WORKBENCH_ASSAULT_RIFLES;
    public GameObject UI_WORKBENCH_WEAPON_UPGRADES;
    public GameObject UI_WORKBENCH_WEAPON_COATING;
    public GameObject UI_WORKBENCH_GENERAL_WP;
    public GameObject UI_WORKBENCH_GENERAL_CK;

    //Upgrades
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_NAME1;
    /// <summary>
    /// Name, description and stats labels for the five assault upgrades, ids 9 to 23 in groups of
    /// three. Upgrade n uses ids 6 + 3n, 7 + 3n and 8 + 3n, so upgrade 4 maps to 18, 19 and 20, and
    /// upgrade 5 ends at 23.
    /// </summary>
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_DESC1;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_STATS1;

    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_NAME2;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_DESC2;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_STATS2;

    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_NAME3;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_DESC3;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_STATS3;

    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_NAME4;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_DESC4;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_STATS4;

    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_NAME5;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_DESC5;
    public GameObject UI_WORKBENCH_ASSAULT_UPGRADE_STATS5;

    /// <summary>
    /// Assault crafting messages and buttons, ids 24 to 28. The two not-enough messages and the
    /// back button are on only while their text is requested, then hidden again. Craft and cost are
    /// never toggled, so they must already be active.
    /// </summary>
    public GameObject UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS;
    public GameObject UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS;
    public GameObject UI_WORKBENCH_ASSAULT_CRAFT;
    public GameObject UI_WORKBENCH_ASSAULT_BACK;
    public GameObject UI_WORKBENCH_ASSAULT_COST;

    /// <summary>
    /// Parent of the assault coating buttons. It is turned on before the SCAR, AK12 and HK416 paint
    /// labels are requested and turned off at the end of the pass.
    /// </summary>
    [Header("ASSAULT WEAPONS PAINTS")]
    public GameObject UI_COATING_BUTTONS;

    /// <summary>
    /// SCAR coating group, ids 31 to 39: the weapon name, then a name and a description for each of
    /// four paints. UI_THE_SCAR_OBJECT is not toggled in this class, unlike the AK12 and HK416
    /// objects, so it must be active in the scene for these labels to be reached.
    /// </summary>
    [Header("ASSAULT SCAR WEAPON")]
    public GameObject UI_THE_SCAR_OBJECT;

    /// <summary>
    /// SCAR paint n uses id 30 + 2n for its name and 31 + 2n for its description, so paint 3 is 36
    /// and 37. The UPGRADE objects are the rows that hold each pair, and only the first row stays
    /// visible after localizing.
    /// </summary>
    public GameObject UI_THE_SCAR_name;
    public GameObject UI_SCAR_UPGRADE1;
    public GameObject UI_SCAR_PAINT_NAME1;
    public GameObject UI_SCAR_PAINT_DESC1;
    public GameObject UI_SCAR_UPGRADE2;
    public GameObject UI_SCAR_PAINT_NAME2;
    public GameObject UI_SCAR_PAINT_DESC2;
    public GameObject UI_SCAR_UPGRADE3;
    public GameObject UI_SCAR_PAINT_NAME3;
    public GameObject UI_SCAR_PAINT_DESC3;
    public GameObject UI_SCAR_UPGRADE4;
    public GameObject UI_SCAR_PAINT_NAME4;
    public GameObject UI_SCAR_PAINT_DESC4;

    /// <summary>
    /// AK12 coating group, ids 40 to 46. Its parent object is on only while those seven requests
    /// run.
    /// </summary>
    [Header("ASSAULT AK12 WEAPON")]
    public GameObject UI_THE_AK12_OBJECT;

    /// <summary>
    /// AK12 paint n uses id 39 + 2n for its name and 40 + 2n for its description. There are three
    /// paints, so the last pair is 45 and 46.
    /// </summary>
    public GameObject UI_THE_AK12_name;
    public GameObject UI_AK12_UPGRADE1;
    public GameObject UI_AK12_PAINT_NAME1;
    public GameObject UI_AK12_PAINT_DESC1;
    public GameObject UI_AK12_UPGRADE2;
    public GameObject UI_AK12_PAINT_NAME2;
    public GameObject UI_AK12_PAINT_DESC2;
    public GameObject UI_AK12_UPGRADE3;
    public GameObject UI_AK12_PAINT_NAME3;
    public GameObject UI_AK12_PAINT_DESC3;

    /// <summary>
    /// HK416 coating group, ids 47 to 55. It is handled like the AK12 group but has four paint
    /// rows.
    /// </summary>
    [Header("ASSAULT HK416 WEAPON")]
    public GameObject UI_THE_HK416_OBJECT;

    /// <summary>
    /// HK416 paint n uses id 46 + 2n for its name and 47 + 2n for its description, so paint 1 is 48
    /// and 49 and paint 4 is 54 and 55.
    /// </summary>
    public GameObject UI_THE_HK416_name;
    public GameObject UI_HK416_UPGRADE1;
    public GameObject UI_HK416_PAINT_NAME1;
    public GameObject UI_HK416_PAINT_DESC1;
    public GameObject UI_HK416_UPGRADE2;
    public GameObject UI_HK416_PAINT_NAME2;
    public GameObject UI_HK416_PAINT_DESC2;
    public GameObject UI_HK416_UPGRADE3;
    public GameObject UI_HK416_PAINT_NAME3;
    public GameObject UI_HK416_PAINT_DESC3;
    public GameObject UI_HK416_UPGRADE4;
    public GameObject UI_HK416_PAINT_NAME4;
    public GameObject UI_HK416_PAINT_DESC4;

    /// <summary>
    /// Handgun weapon name label, id 56, the first id of the handgun range 56 to 97.
    /// </summary>
    [Header("HANDGUNS")]
    public GameObject UI_WORKBENCH_PISTOLS_NAME;

    /// <summary>
    /// Five handgun upgrade rows, each with name, description and stats labels. Upgrade n takes ids
    /// 54 + 3n, 55 + 3n and 56 + 3n, so upgrade 2 is 60, 61 and 62, and upgrade 5 ends at 71.
    /// </summary>
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE1;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_NAME1;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_DESC1;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_STATS1;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE2;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_NAME2;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_DESC2;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_STATS2;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE3;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_NAME3;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_DESC3;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_STATS3;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE4;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_NAME4;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_DESC4;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_STATS4;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE5;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_NAME5;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_DESC5;
    public GameObject UI_WORKBENCH_PISTOLS_UPGRADE_STATS5;

    /// <summary>
    /// Handgun crafting messages and buttons take ids 72 to 76, the two section headers 77 and 78,
    /// and the stat labels 79 to 83. This follows the same order as the assault ids 24 to 28, 7, 8
    /// and 1 to 5.
    /// </summary>
    public GameObject UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS;
    public GameObject UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS;
    public GameObject UI_WORKBENCH_PISTOLS_CRAFT;
    public GameObject UI_WORKBENCH_PISTOLS_BACK;
    public GameObject UI_WORKBENCH_PISTOLS_COST;
    public GameObject UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES;
    public GameObject UI_WORKBENCH_PISTOLS_WEAPON_COATING;
    public GameObject UI_WORKBENCH_PISTOLS_ACCURACY;
    public GameObject UI_WORKBENCH_PISTOLS_DAMAGE;
    public GameObject UI_WORKBENCH_PISTOLS_RECOIL;
    public GameObject UI_WORKBENCH_PISTOLS_RATE_OF_FIRE;
    public GameObject UI_WORKBENCH_PISTOLS_RELOAD_SPEED;

    /// <summary>
    /// Container of the handgun coating view. It and the Glock and Beretta objects are on only
    /// while ids 84 to 97 are filled.
    /// </summary>
    [Header("HANDGUNS PAINTING")]
    public GameObject UI_PISTOL_WEAPON_COATING_OBJECT;

    public GameObject UI_PISTOL_GLOCK_OBJECT;
    public GameObject UI_PISTOL_BERETTA_OBJECT;

    /// <summary>
    /// Glock paint labels. The weapon name is id 84, and paint n uses 83 + 2n for its name and 84 +
    /// 2n for its description, so paint 3 is 89 and 90.
    /// </summary>
    [Header("GLOCK PAINTING")]
    public GameObject UI_PISTOL_PAINTING_GLOCK_NAME;

    public GameObject UI_PISTOL_GLOCK_UPGRADE1_OBJECT;
    public GameObject UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME;
    public GameObject UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC;
    public GameObject UI_PISTOL_GLOCK_UPGRADE2_OBJECT;
    public GameObject UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME;
    public GameObject UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC;
    public GameObject UI_PISTOL_GLOCK_UPGRADE3_OBJECT;
    public GameObject UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME;
    public GameObject UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC;

    /// <summary>
    /// Beretta paint labels. The weapon name is id 91, and paint n uses 90 + 2n and 91 + 2n, so
    /// paint 1 is 92 and 93 and paint 3 is 96 and 97.
    /// </summary>
    public GameObject UI_PISTOL_PAINTING_BERETTA_NAME;

    public GameObject UI_PISTOL_BERETTA_UPGRADE1_OBJECT;
    public GameObject UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME;
    public GameObject UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC;
    public GameObject UI_PISTOL_BERETTA_UPGRADE2_OBJECT;
    public GameObject UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME;
    public GameObject UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC;
    public GameObject UI_PISTOL_BERETTA_UPGRADE3_OBJECT;
    public GameObject UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME;
    public GameObject UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC;

    /// <summary>
    /// Shotgun screen name, id 98, the first of the shotgun range 98 to 139.
    /// </summary>
    [Header("SHOTGUNS")]
    public GameObject UI_WORKBENCH_SHOTGUN_GENERAL_NAME;

    /// <summary>
    /// Five shotgun upgrade rows. Upgrade n takes ids 96 + 3n, 97 + 3n and 98 + 3n for name,
    /// description and stats, so upgrade 1 is 99 to 101 and upgrade 5 ends at 113.
    /// </summary>
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE1_GAMEOBJECT;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE2_GAMEOBJECT;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE3_GAMEOBJECT;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE4_GAMEOBJECT;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE5_GAMEOBJECT;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS;

    /// <summary>
    /// Shotgun crafting messages and buttons are ids 114 to 118, the headers 119 and 120, and the
    /// stat labels 121 to 125. This is the handgun block shifted by 42: for example 72 + 42 = 114
    /// and 79 + 42 = 121.
    /// </summary>
    public GameObject UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS;
    public GameObject UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS;
    public GameObject UI_WORKBENCH_SHOTGUN_CRAFT;
    public GameObject UI_WORKBENCH_SHOTGUN_BACK;
    public GameObject UI_WORKBENCH_SHOTGUN_COST;
    public GameObject UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES;
    public GameObject UI_WORKBENCH_SHOTGUN_WEAPON_COATING;
    public GameObject UI_WORKBENCH_SHOTGUN_ACCURACY;
    public GameObject UI_WORKBENCH_SHOTGUN_DAMAGE;
    public GameObject UI_WORKBENCH_SHOTGUN_RECOIL;
    public GameObject UI_WORKBENCH_SHOTGUN_RATE_OF_FIRE;
    public GameObject UI_WORKBENCH_SHOTGUN_RELOAD_SPEED;

    /// <summary>
    /// Container of the shotgun paint view. It and its two weapon groups are on only while ids 126
    /// to 139 are filled.
    /// </summary>
    [Header("SHOTGUNS PAINT")]
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_TAB;

    /// <summary>
    /// The MOSS500 group uses id 126 for its name and 125 + 2n, 126 + 2n for paint n, ending at 131
    /// and 132. The double shotgun group uses 133 for its name and 132 + 2n, 133 + 2n, so its paint
    /// 2 is 136 and 137.
    /// </summary>
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME;
    public GameObject UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC;

    /// <summary>
    /// SMG screen name, id 140, the first of the SMG range 140 to 188.
    /// </summary>
    [Header("SMGs WEAPONS")]
    public GameObject UI_WORKBENCH_SMG_WEAPON_NAME;

    /// <summary>
    /// SMG headers are ids 141 and 142, and the crafting messages and buttons are 143 to 147. Here
    /// the headers come before the crafting block and the upgrade rows after it, so the
    /// handgun-to-shotgun offset of 42 does not carry over to SMG ids.
    /// </summary>
    public GameObject UI_WORKBENCH_SMG_WEAPON_UPGRADES;
    public GameObject UI_WORKBENCH_SMG_WEAPON_COATING;
    public GameObject UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS;
    public GameObject UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS;
    public GameObject UI_WORKBENCH_SMG_CRAFT;
    public GameObject UI_WORKBENCH_SMG_BACK;
    public GameObject UI_WORKBENCH_SMG_COST;
    /// <summary>
    /// Five SMG upgrade rows. Upgrade n takes ids 145 + 3n, 146 + 3n and 147 + 3n, so upgrade 3 is
    /// 154, 155 and 156. The stat labels suffixed W1 follow at 163 to 167.
    /// </summary>
    public GameObject UI_WORKBENCH_SMG_UPGRADE1_OBJECT;
    public GameObject UI_WORKBENCH_SMG_UPGRADE1_NAME;
    public GameObject UI_WORKBENCH_SMG_UPGRADE1_DESC;
    public GameObject UI_WORKBENCH_SMG_UPGRADE1_STATS;
    public GameObject UI_WORKBENCH_SMG_UPGRADE2_OBJECT;
    public GameObject UI_WORKBENCH_SMG_UPGRADE2_NAME;
    public GameObject UI_WORKBENCH_SMG_UPGRADE2_DESC;
    public GameObject UI_WORKBENCH_SMG_UPGRADE2_STATS;
    public GameObject UI_WORKBENCH_SMG_UPGRADE3_OBJECT;
    public GameObject UI_WORKBENCH_SMG_UPGRADE3_NAME;
    public GameObject UI_WORKBENCH_SMG_UPGRADE3_DESC;
    public GameObject UI_WORKBENCH_SMG_UPGRADE3_STATS;
    public GameObject UI_WORKBENCH_SMG_UPGRADE4_OBJECT;
    public GameObject UI_WORKBENCH_SMG_UPGRADE4_NAME;
    public GameObject UI_WORKBENCH_SMG_UPGRADE4_DESC;
    public GameObject UI_WORKBENCH_SMG_UPGRADE4_STATS;
    public GameObject UI_WORKBENCH_SMG_UPGRADE5_OBJECT;
    public GameObject UI_WORKBENCH_SMG_UPGRADE5_NAME;
    public GameObject UI_WORKBENCH_SMG_UPGRADE5_DESC;
    public GameObject UI_WORKBENCH_SMG_UPGRADE5_STATS;
    public GameObject UI_WORKBENCH_SMG_ACCURACY_W1;
    public GameObject UI_WORKBENCH_SMG_DAMAGE_W1;
    public GameObject UI_WORKBENCH_SMG_RECOIL_W1;
    public GameObject UI_WORKBENCH_SMG_RATE_OF_FIRE_W1;
    public GameObject UI_WORKBENCH_SMG_RELOAD_SPEED_W1;
    /// <summary>
    /// Parent of the SMG coating buttons. It is turned on together with the three per-weapon button
    /// groups while ids 168 to 188 are filled.
    /// </summary>
    public GameObject UI_COATING_BUTTONS_SMG;


    //COATING SMGs START
    public GameObject UI_COATING_UZI_BUTTONS_SMG;

    /// <summary>
    /// UZI coating labels. The name is id 168, and paint n uses 167 + 2n and 168 + 2n, so paint 3
    /// is 173 and 174.
    /// </summary>
    public GameObject UI_COATING_UZI_NAME_;
    public GameObject UI_COATING_UZI_UPGRADE1_GAMEOBJECT;
    public GameObject UI_COATING_UZI_UPGRADE1_name;
    public GameObject UI_COATING_UZI_UPGRADE1_text;
    public GameObject UI_COATING_UZI_UPGRADE2_GAMEOBJECT;
    public GameObject UI_COATING_UZI_UPGRADE2_name;
    public GameObject UI_COATING_UZI_UPGRADE2_text;
    public GameObject UI_COATING_UZI_UPGRADE3_GAMEOBJECT;
    public GameObject UI_COATING_UZI_UPGRADE3_name;
    public GameObject UI_COATING_UZI_UPGRADE3_text;

    /// <summary>
    /// MP5 coating buttons. The MP5 labels use name id 175, and 174 + 2n and 175 + 2n for paint n,
    /// ending at 180 and 181.
    /// </summary>
    public GameObject UI_COATING__MP5_BUTTONS_SMG;

    public GameObject UI_COATING_MP5_NAME_;
    public GameObject UI_COATING_MP5_UPGRADE1_GAMEOBJECT;
    public GameObject UI_COATING_MP5_UPGRADE1_name;
    public GameObject UI_COATING_MP5_UPGRADE1_text;
    public GameObject UI_COATING_MP5_UPGRADE2_GAMEOBJECT;
    public GameObject UI_COATING_MP5_UPGRADE2_name;
    public GameObject UI_COATING_MP5_UPGRADE2_text;
    public GameObject UI_COATING_MP5_UPGRADE3_GAMEOBJECT;
    public GameObject UI_COATING_MP5_UPGRADE3_name;
    public GameObject UI_COATING_MP5_UPGRADE3_text;

    /// <summary>
    /// MP9 coating buttons. The MP9 labels use name id 182, and 181 + 2n and 182 + 2n for paint n,
    /// ending at 188, the highest id any branch handles.
    /// </summary>
    public GameObject UI_COATING_MP9_BUTTONS_SMG;

    public GameObject UI_COATING_MP9_NAME_;
    public GameObject UI_COATING_MP9_UPGRADE1_GAMEOBJECT;
    public GameObject UI_COATING_MP9_UPGRADE1_name;
    public GameObject UI_COATING_MP9_UPGRADE1_text;
    public GameObject UI_COATING_MP9_UPGRADE2_GAMEOBJECT;
    public GameObject UI_COATING_MP9_UPGRADE2_name;
    public GameObject UI_COATING_MP9_UPGRADE2_text;
    public GameObject UI_COATING_MP9_UPGRADE3_GAMEOBJECT;
    public GameObject UI_COATING_MP9_UPGRADE3_name;
    public GameObject UI_COATING_MP9_UPGRADE3_text;

    //COATING SMGs END

    private int stringID = -1;
    /// <summary>
    /// Language code copied from myLanguage at the start of each Send_Localize_Workbench_Text call,
    /// so the starting value 1 matters only before the first call. The private stringID declared
    /// above starts at -1, which matches no branch. It holds the id of the label whose text is
    /// currently being requested.
    /// </summary>
    public int languageID = 1;
    /// <summary>
    /// Last text received. It is stored before any branch runs, so it keeps the value even when
    /// stringID matches nothing.
    /// </summary>
    public string myIncomingString;

    /// <summary>
    /// Sends the font for the current languageID to the given label through setFontPro. Its body is
    /// the same as ChangeFont_At_Runtime; in this class it is called only for the assault rifles
    /// title at id 6. languageID must already be up to date, which Send_Localize_Workbench_Text
    /// ensures before it picks a branch.
    /// </summary>
    public void ChangeFont_At_Runtime_Title(GameObject Entrada)
    {
        // Only 7, 8 and 9 pick a font; for any other value, such as the default 1, no message is
        // sent. setFontPro is delivered by SendMessage with the default options, so a component
        // defining it must be on that GameObject, or Unity logs an error for the missing receiver.
        if (languageID == 7)
        {
            //Russian
            Entrada.SendMessage("setFontPro", RussianFont);
        }
        else if (languageID == 8)
        {
            //Chinese
            Entrada.SendMessage("setFontPro", ChineseFont);
        }
        else if (languageID == 9)
        {
            //Japan
            Entrada.SendMessage("setFontPro", JapaneseFont);
        }
    }

    /// <summary>
    /// Font swap used for every label except the title at id 6. With languageID 8 the label
    /// receives ChineseFont through setFontPro; with languageID 3 nothing is sent and the current
    /// font stays.
    /// </summary>
    public void ChangeFont_At_Runtime(GameObject Entrada)
    {
        // The checks are chained with else-if, so each call sends one font or none.
        if (languageID == 7)
        {
            //Russian
            Entrada.SendMessage("setFontPro", RussianFont);
        }
        else if (languageID == 8)
        {
            //Chinese
            Entrada.SendMessage("setFontPro", ChineseFont);
        }
        else if (languageID == 9)
        {
            //Japan
            Entrada.SendMessage("setFontPro", JapaneseFont);
        }
    }
    /// <summary>
    /// Reply half of the request cycle. It receives only the text; the target label is chosen by
    /// the private stringID, which the Work_On methods set just before each GetIObjID_WORKBENCH
    /// message. Those methods overwrite stringID on the very next statement, so the text has to
    /// arrive while that message is still being handled. A reply that arrives later goes to
    /// whichever id was set last. For example, with stringID 98 the text lands on the shotgun name
    /// label.
    /// </summary>
    public void Send_Localize_Workbench_Text(string myText)
    {
        // Stored first so that every branch below, and any later reader of the field, sees the
        // same text.
        myIncomingString = myText;
        // Lazy lookup: once found, the component is cached, and later calls skip GetComponent.
        if (myLanguage == null) myLanguage = myUI.GetComponent<languageSelection>();
        // Refreshed on every call, so a language change made between two labels takes effect from
        // the next label on.
        languageID = myLanguage.languageID;
        // Each branch swaps the font first and then sets the text. The ifs are independent rather
        // than chained, so every comparison runs, but the ids are distinct and at most one branch
        // fires. Any id outside 1 to 188, including the initial -1, updates nothing.
        if (stringID == 1)
        {
            // UpdateText is delivered by SendMessage to every component on that GameObject that
            // defines it. If none does, Unity logs an error for the missing receiver.
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_ACCURACY);
            UI_WORKBENCH_ASSAULT_ACCURACY.SendMessage("UpdateText", myIncomingString); //ACCURACY
        }

        if (stringID == 2)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_DAMAGE); ;
            UI_WORKBENCH_ASSAULT_DAMAGE.SendMessage("UpdateText", myIncomingString);
        } //DAMAGE

        if (stringID == 3)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_RECOIL);
            UI_WORKBENCH_ASSAULT_RECOIL.SendMessage("UpdateText", myIncomingString);
        } //RECOIL

        if (stringID == 4)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_RATE_OF_FIRE);
            UI_WORKBENCH_ASSAULT_RATE_OF_FIRE.SendMessage("UpdateText", myIncomingString);
        } //RATE OF FIRE

        if (stringID == 5)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_RELOAD_SPEED);
            UI_WORKBENCH_ASSAULT_RELOAD_SPEED.SendMessage("UpdateText", myIncomingString);
        } //RELOAD SPEED

        if (stringID == 6)
        {
            // The one label routed through the title variant of the font swap.
            ChangeFont_At_Runtime_Title(UI_WORKBENCH_ASSAULT_RIFLES);
            UI_WORKBENCH_ASSAULT_RIFLES.SendMessage("UpdateText", myIncomingString);
        } //ASSAULT RIFLES

        if (stringID == 7)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_WEAPON_UPGRADES);
            UI_WORKBENCH_WEAPON_UPGRADES.SendMessage("UpdateText", myIncomingString);
        } //UPGRADES

        if (stringID == 8)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_WEAPON_COATING);
            UI_WORKBENCH_WEAPON_COATING.SendMessage("UpdateText", myIncomingString);
        } //WEAPON COATING

        // Assault upgrade rows 1 to 5 follow in steps of three ids: name, description, stats.
        if (stringID == 9)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_NAME1);
            UI_WORKBENCH_ASSAULT_UPGRADE_NAME1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 NAME

        if (stringID == 10)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_DESC1);
            UI_WORKBENCH_ASSAULT_UPGRADE_DESC1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 DESCRIPTION

        if (stringID == 11)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_STATS1);
            UI_WORKBENCH_ASSAULT_UPGRADE_STATS1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 GAINS

        if (stringID == 12)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_NAME2);
            UI_WORKBENCH_ASSAULT_UPGRADE_NAME2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 NAME

        if (stringID == 13)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_DESC2);
            UI_WORKBENCH_ASSAULT_UPGRADE_DESC2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 DESCRIPTION

        if (stringID == 14)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_STATS2);
            UI_WORKBENCH_ASSAULT_UPGRADE_STATS2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 GAINS

        if (stringID == 15)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_NAME3);
            UI_WORKBENCH_ASSAULT_UPGRADE_NAME3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 NAME

        if (stringID == 16)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_DESC3);
            UI_WORKBENCH_ASSAULT_UPGRADE_DESC3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 DESCRIPTION

        if (stringID == 17)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_STATS3);
            UI_WORKBENCH_ASSAULT_UPGRADE_STATS3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 GAINS

        if (stringID == 18)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_NAME4);
            UI_WORKBENCH_ASSAULT_UPGRADE_NAME4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 NAME

        if (stringID == 19)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_DESC4);
            UI_WORKBENCH_ASSAULT_UPGRADE_DESC4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 DESCRIPTION

        if (stringID == 20)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_STATS4);
            UI_WORKBENCH_ASSAULT_UPGRADE_STATS4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 GAINS

        if (stringID == 21)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_NAME5);
            UI_WORKBENCH_ASSAULT_UPGRADE_NAME5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 NAME

        if (stringID == 22)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_DESC5);
            UI_WORKBENCH_ASSAULT_UPGRADE_DESC5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 DESCRIPTION

        if (stringID == 23)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_UPGRADE_STATS5);
            UI_WORKBENCH_ASSAULT_UPGRADE_STATS5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 GAINS

        // Assault crafting texts. Work_On_Assault_Rifles turns the warning and back objects on
        // only while these ids are requested.
        if (stringID == 24)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS);
            UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH WEAPON PARTS TEXT

        if (stringID == 25)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS);
            UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH PAINT PARTS TEXT

        if (stringID == 26)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_CRAFT);
            UI_WORKBENCH_ASSAULT_CRAFT.SendMessage("UpdateText", myIncomingString);
        } //CRAFT TITLE

        if (stringID == 27)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_BACK);
            UI_WORKBENCH_ASSAULT_BACK.SendMessage("UpdateText", myIncomingString);
        } //BACK TITLE

        if (stringID == 28)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_ASSAULT_COST);
            UI_WORKBENCH_ASSAULT_COST.SendMessage("UpdateText", myIncomingString);
        } //COST TITLE

        // Ids 29 and 30 sit between the crafting ids and the SCAR ids here, but
        // Work_On_Assault_Rifles requests them straight after id 11.
        if (stringID == 29)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_GENERAL_WP);
            UI_WORKBENCH_GENERAL_WP.SendMessage("UpdateText", myIncomingString);
        } //WEAPON PARTS TEXT

        if (stringID == 30)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_GENERAL_CK);
            UI_WORKBENCH_GENERAL_CK.SendMessage("UpdateText", myIncomingString);
        } //CRAFTING KITS TEXT

        // From here to id 55 the branches fill the assault coating view: each weapon's name,
        // followed by a name and description pair for each of its paints.
        if (stringID == 31)
        {
            ChangeFont_At_Runtime(UI_THE_SCAR_name);
            UI_THE_SCAR_name.SendMessage("UpdateText", myIncomingString);
        } //SCAR WEAPON NAME

        if (stringID == 32)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_NAME1);
            UI_SCAR_PAINT_NAME1.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT NAME 1

        if (stringID == 33)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_DESC1);
            UI_SCAR_PAINT_DESC1.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT DESC 1

        if (stringID == 34)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_NAME2);
            UI_SCAR_PAINT_NAME2.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT NAME 2

        if (stringID == 35)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_DESC2);
            UI_SCAR_PAINT_DESC2.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT DESC 2

        if (stringID == 36)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_NAME3);
            UI_SCAR_PAINT_NAME3.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT NAME 3

        if (stringID == 37)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_DESC3);
            UI_SCAR_PAINT_DESC3.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT DESC 3

        if (stringID == 38)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_NAME4);
            UI_SCAR_PAINT_NAME4.SendMessage("UpdateText", myIncomingString);
        } //SCAR PAINT NAME 4

        if (stringID == 39)
        {
            ChangeFont_At_Runtime(UI_SCAR_PAINT_DESC4);
            UI_SCAR_PAINT_DESC4.SendMessage("UpdateText", myIncomingString);
        }//SCAR PAINT DESC 4

        // AK12 branches, ids 40 to 46. They are filled while Work_On_Assault_Rifles has the AK12
        // group open.
        if (stringID == 40)
        {
            ChangeFont_At_Runtime(UI_THE_AK12_name);
            UI_THE_AK12_name.SendMessage("UpdateText", myIncomingString);
        } //AK12 WEAPON NAME

        if (stringID == 41)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_NAME1);
            UI_AK12_PAINT_NAME1.SendMessage("UpdateText", myIncomingString);
        } //AK12 PAINT NAME 1

        if (stringID == 42)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_DESC1);
            UI_AK12_PAINT_DESC1.SendMessage("UpdateText", myIncomingString);
        } //AK12 PAINT DESC 1

        if (stringID == 43)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_NAME2);
            UI_AK12_PAINT_NAME2.SendMessage("UpdateText", myIncomingString);
        } //AK12 PAINT NAME 2

        if (stringID == 44)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_DESC2);
            UI_AK12_PAINT_DESC2.SendMessage("UpdateText", myIncomingString);
        } //AK12 PAINT DESC 2

        if (stringID == 45)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_NAME3);
            UI_AK12_PAINT_NAME3.SendMessage("UpdateText", myIncomingString);
        } //AK12 PAINT NAME 3

        if (stringID == 46)
        {
            ChangeFont_At_Runtime(UI_AK12_PAINT_DESC3);
            UI_AK12_PAINT_DESC3.SendMessage("UpdateText", myIncomingString);
        }//AK12 PAINT DESC 3

        // HK416 branches, ids 47 to 55. They are filled while the HK416 group and all four of its
        // rows are open.
        if (stringID == 47)
        {
            ChangeFont_At_Runtime(UI_THE_HK416_name);
            UI_THE_HK416_name.SendMessage("UpdateText", myIncomingString);
        } //HK416 WEAPON NAME

        if (stringID == 48)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_NAME1);
            UI_HK416_PAINT_NAME1.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT NAME 1

        if (stringID == 49)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_DESC1);
            UI_HK416_PAINT_DESC1.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT DESC 1

        if (stringID == 50)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_NAME2);
            UI_HK416_PAINT_NAME2.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT NAME 2

        if (stringID == 51)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_DESC2);
            UI_HK416_PAINT_DESC2.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT DESC 2

        if (stringID == 52)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_NAME3);
            UI_HK416_PAINT_NAME3.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT NAME 3

        if (stringID == 53)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_DESC3);
            UI_HK416_PAINT_DESC3.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT DESC 3

        if (stringID == 54)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_NAME4);
            UI_HK416_PAINT_NAME4.SendMessage("UpdateText", myIncomingString);
        } //HK416 PAINT NAME 4

        if (stringID == 55)
        {
            ChangeFont_At_Runtime(UI_HK416_PAINT_DESC4);
            UI_HK416_PAINT_DESC4.SendMessage("UpdateText", myIncomingString);
        }//HK416 PAINT DESC 4

        // Start of the handgun range, 56 to 97, filled by Work_On_HandGuns.
        if (stringID == 56)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_NAME);
            UI_WORKBENCH_PISTOLS_NAME.SendMessage("UpdateText", myIncomingString); //WEAPON NAME
        }

        if (stringID == 57)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_NAME1);
            UI_WORKBENCH_PISTOLS_UPGRADE_NAME1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 NAME

        if (stringID == 58)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_DESC1);
            UI_WORKBENCH_PISTOLS_UPGRADE_DESC1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 DESCRIPTION

        if (stringID == 59)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_STATS1);
            UI_WORKBENCH_PISTOLS_UPGRADE_STATS1.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 GAINS

        if (stringID == 60)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_NAME2);
            UI_WORKBENCH_PISTOLS_UPGRADE_NAME2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 NAME

        if (stringID == 61)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_DESC2);
            UI_WORKBENCH_PISTOLS_UPGRADE_DESC2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 DESCRIPTION

        if (stringID == 62)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_STATS2);
            UI_WORKBENCH_PISTOLS_UPGRADE_STATS2.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 GAINS

        if (stringID == 63)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_NAME3);
            UI_WORKBENCH_PISTOLS_UPGRADE_NAME3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 NAME

        if (stringID == 64)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_DESC3);
            UI_WORKBENCH_PISTOLS_UPGRADE_DESC3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 DESCRIPTION

        if (stringID == 65)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_STATS3);
            UI_WORKBENCH_PISTOLS_UPGRADE_STATS3.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 GAINS

        if (stringID == 66)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_NAME4);
            UI_WORKBENCH_PISTOLS_UPGRADE_NAME4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 NAME

        if (stringID == 67)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_DESC4);
            UI_WORKBENCH_PISTOLS_UPGRADE_DESC4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 DESCRIPTION

        if (stringID == 68)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_STATS4);
            UI_WORKBENCH_PISTOLS_UPGRADE_STATS4.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 GAINS

        if (stringID == 69)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_NAME5);
            UI_WORKBENCH_PISTOLS_UPGRADE_NAME5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 NAME

        if (stringID == 70)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_DESC5);
            UI_WORKBENCH_PISTOLS_UPGRADE_DESC5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 DESCRIPTION

        if (stringID == 71)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_UPGRADE_STATS5);
            UI_WORKBENCH_PISTOLS_UPGRADE_STATS5.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 GAINS

        if (stringID == 72)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS);
            UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH WEAPON PARTS TEXT

        if (stringID == 73)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS);
            UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH PAINT PARTS TEXT

        if (stringID == 74)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_CRAFT);
            UI_WORKBENCH_PISTOLS_CRAFT.SendMessage("UpdateText", myIncomingString);
        } //CRAFT TITLE

        if (stringID == 75)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_BACK);
            UI_WORKBENCH_PISTOLS_BACK.SendMessage("UpdateText", myIncomingString);
        } //BACK TITLE

        if (stringID == 76)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_COST);
            UI_WORKBENCH_PISTOLS_COST.SendMessage("UpdateText", myIncomingString);
        } //COST TITLE

        if (stringID == 77)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES);
            UI_WORKBENCH_PISTOLS_WEAPON_UPGRADES.SendMessage("UpdateText", myIncomingString);
        } //UPGRADES

        if (stringID == 78)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_WEAPON_COATING);
            UI_WORKBENCH_PISTOLS_WEAPON_COATING.SendMessage("UpdateText", myIncomingString);
        } //WEAPON COATING

        // Handgun stat labels, 79 to 83, come after the section headers here, unlike the assault
        // ids, where stats come first.
        if (stringID == 79)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_ACCURACY);
            UI_WORKBENCH_PISTOLS_ACCURACY.SendMessage("UpdateText", myIncomingString); //ACCURACY
        }

        if (stringID == 80)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_DAMAGE); ;
            UI_WORKBENCH_PISTOLS_DAMAGE.SendMessage("UpdateText", myIncomingString);
        } //DAMAGE

        if (stringID == 81)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_RECOIL);
            UI_WORKBENCH_PISTOLS_RECOIL.SendMessage("UpdateText", myIncomingString);
        } //RECOIL

        if (stringID == 82)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_RATE_OF_FIRE);
            UI_WORKBENCH_PISTOLS_RATE_OF_FIRE.SendMessage("UpdateText", myIncomingString);
        } //RATE OF FIRE

        if (stringID == 83)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_PISTOLS_RELOAD_SPEED);
            UI_WORKBENCH_PISTOLS_RELOAD_SPEED.SendMessage("UpdateText", myIncomingString); //RELOAD SPEED
        }

        // Handgun coating labels: Glock 84 to 90, then Beretta 91 to 97.
        if (stringID == 84)
        {
            ChangeFont_At_Runtime(UI_PISTOL_PAINTING_GLOCK_NAME);
            UI_PISTOL_PAINTING_GLOCK_NAME.SendMessage("UpdateText", myIncomingString);
        } //GLOCK NAME

        if (stringID == 85)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME);
            UI_PISTOL_GLOCK_UPGRADE1_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 1 NAME

        if (stringID == 86)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC);
            UI_PISTOL_GLOCK_UPGRADE1_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 1 DESC

        if (stringID == 87)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME);
            UI_PISTOL_GLOCK_UPGRADE2_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 2 NAME

        if (stringID == 88)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC);
            UI_PISTOL_GLOCK_UPGRADE2_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 2 DESC

        if (stringID == 89)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME);
            UI_PISTOL_GLOCK_UPGRADE3_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 3 NAME

        if (stringID == 90)
        {
            ChangeFont_At_Runtime(UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC);
            UI_PISTOL_GLOCK_UPGRADE3_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //GLOCK UPGRADE 3 DESC

        if (stringID == 91)
        {
            ChangeFont_At_Runtime(UI_PISTOL_PAINTING_BERETTA_NAME);
            UI_PISTOL_PAINTING_BERETTA_NAME.SendMessage("UpdateText", myIncomingString);
        } //BERETTA NAME

        if (stringID == 92)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME);
            UI_PISTOL_BERETTA_UPGRADE1_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 1 NAME

        if (stringID == 93)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC);
            UI_PISTOL_BERETTA_UPGRADE1_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 1 DESC

        if (stringID == 94)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME);
            UI_PISTOL_BERETTA_UPGRADE2_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 2 NAME

        if (stringID == 95)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC);
            UI_PISTOL_BERETTA_UPGRADE2_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 2 DESC

        if (stringID == 96)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME);
            UI_PISTOL_BERETTA_UPGRADE3_PAINT_NAME.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 3 NAME

        if (stringID == 97)
        {
            ChangeFont_At_Runtime(UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC);
            UI_PISTOL_BERETTA_UPGRADE3_PAINT_DESC.SendMessage("UpdateText", myIncomingString);
        } //BERETTA UPGRADE 3 DESC

        //SHOTGUNS

        if (stringID == 98)
        {
            // Start of the shotgun range, 98 to 139, filled by Work_On_Shotguns.
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_GENERAL_NAME);
            UI_WORKBENCH_SHOTGUN_GENERAL_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN NAME

        if (stringID == 99)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME);
            UI_WORKBENCH_SHOTGUN_UPGRADE1_NAME.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 NAME

        if (stringID == 100)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC);
            UI_WORKBENCH_SHOTGUN_UPGRADE1_DESC.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 DESCRIPTION

        if (stringID == 101)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS);
            UI_WORKBENCH_SHOTGUN_UPGRADE1_STATS.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 1 GAINS

        if (stringID == 102)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME);
            UI_WORKBENCH_SHOTGUN_UPGRADE2_NAME.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 NAME

        if (stringID == 103)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC);
            UI_WORKBENCH_SHOTGUN_UPGRADE2_DESC.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 DESCRIPTION

        if (stringID == 104)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS);
            UI_WORKBENCH_SHOTGUN_UPGRADE2_STATS.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 2 GAINS

        if (stringID == 105)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME);
            UI_WORKBENCH_SHOTGUN_UPGRADE3_NAME.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 NAME

        if (stringID == 106)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC);
            UI_WORKBENCH_SHOTGUN_UPGRADE3_DESC.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 DESCRIPTION

        if (stringID == 107)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS);
            UI_WORKBENCH_SHOTGUN_UPGRADE3_STATS.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 3 GAINS

        if (stringID == 108)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME);
            UI_WORKBENCH_SHOTGUN_UPGRADE4_NAME.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 NAME

        if (stringID == 109)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC);
            UI_WORKBENCH_SHOTGUN_UPGRADE4_DESC.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 DESCRIPTION

        if (stringID == 110)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS);
            UI_WORKBENCH_SHOTGUN_UPGRADE4_STATS.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 4 GAINS

        if (stringID == 111)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME);
            UI_WORKBENCH_SHOTGUN_UPGRADE5_NAME.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 NAME

        if (stringID == 112)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC);
            UI_WORKBENCH_SHOTGUN_UPGRADE5_DESC.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 DESCRIPTION

        if (stringID == 113)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS);
            UI_WORKBENCH_SHOTGUN_UPGRADE5_STATS.SendMessage("UpdateText", myIncomingString);
        } //UPGRADE 5 GAINS

        if (stringID == 114)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS);
            UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH WEAPON PARTS TEXT

        if (stringID == 115)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS);
            UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS.SendMessage("UpdateText", myIncomingString);
        } //NOT ENOUGH PAINT PARTS TEXT

        if (stringID == 116)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_CRAFT);
            UI_WORKBENCH_SHOTGUN_CRAFT.SendMessage("UpdateText", myIncomingString);
        } //CRAFT TITLE

        if (stringID == 117)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_BACK);
            UI_WORKBENCH_SHOTGUN_BACK.SendMessage("UpdateText", myIncomingString);
        } //BACK TITLE

        if (stringID == 118)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_COST);
            UI_WORKBENCH_SHOTGUN_COST.SendMessage("UpdateText", myIncomingString);
        } //COST TITLE

        if (stringID == 119)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES);
            UI_WORKBENCH_SHOTGUN_WEAPON_UPGRADES.SendMessage("UpdateText", myIncomingString);
        } //UPGRADES

        if (stringID == 120)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_WEAPON_COATING);
            UI_WORKBENCH_SHOTGUN_WEAPON_COATING.SendMessage("UpdateText", myIncomingString);
        } //WEAPON COATING

        // Shotgun stat labels 121 to 125, which mirror handgun ids 79 to 83.
        if (stringID == 121)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_ACCURACY);
            UI_WORKBENCH_SHOTGUN_ACCURACY.SendMessage("UpdateText", myIncomingString); //ACCURACY
        }

        if (stringID == 122)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_DAMAGE); ;
            UI_WORKBENCH_SHOTGUN_DAMAGE.SendMessage("UpdateText", myIncomingString);
        } //DAMAGE

        if (stringID == 123)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_RECOIL);
            UI_WORKBENCH_SHOTGUN_RECOIL.SendMessage("UpdateText", myIncomingString);
        } //RECOIL

        if (stringID == 124)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_RATE_OF_FIRE);
            UI_WORKBENCH_SHOTGUN_RATE_OF_FIRE.SendMessage("UpdateText", myIncomingString);
        } //RATE OF FIRE

        if (stringID == 125)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_RELOAD_SPEED);
            UI_WORKBENCH_SHOTGUN_RELOAD_SPEED.SendMessage("UpdateText", myIncomingString);
        } //RELOAD SPEED

        // Shotgun paint labels: the MOSS500 group is 126 to 132 and the double shotgun group 133
        // to 139.
        if (stringID == 126)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 NAME

        if (stringID == 127)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 1 NAME

        if (stringID == 128)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 1 DESCRIPTION

        if (stringID == 129)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 2 NAME

        if (stringID == 130)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 2 DESCRIPTION

        if (stringID == 131)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 3 NAME

        if (stringID == 132)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT MOSS 500 UPGRADE 3 DESCRIPTION

        if (stringID == 133)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL NAME

        if (stringID == 134)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 1 NAME

        if (stringID == 135)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 1 DESCRIPTION

        if (stringID == 136)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 2 NAME

        if (stringID == 137)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 2 DESCRIPTION

        if (stringID == 138)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_NAME.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 3 NAME

        if (stringID == 139)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC);
            UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3_DESC.SendMessage("UpdateText", myIncomingString);
        } //SHOTGUN PAINT DOUBLE BARREL UPGRADE 3 DESCRIPTION

        //SMGs

        if (stringID == 140)
        {
            // Start of the SMG range, 140 to 188, filled by Work_On_SMGs. In this range the
            // headers and crafting text come before the upgrade rows.
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_WEAPON_NAME);
            UI_WORKBENCH_SMG_WEAPON_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG NAME

        if (stringID == 141)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_WEAPON_UPGRADES);
            UI_WORKBENCH_SMG_WEAPON_UPGRADES.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADES

        if (stringID == 142)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_WEAPON_COATING);
            UI_WORKBENCH_SMG_WEAPON_COATING.SendMessage("UpdateText", myIncomingString);
        } //SMG WEAPON COATING

        if (stringID == 143)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS);
            UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS.SendMessage("UpdateText", myIncomingString);
        } //SMG NOT ENOUGH WEAPON PARTS TEXT

        if (stringID == 144)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS);
            UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS.SendMessage("UpdateText", myIncomingString);
        } //SMG NOT ENOUGH PAINT PARTS

        if (stringID == 145)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_CRAFT);
            UI_WORKBENCH_SMG_CRAFT.SendMessage("UpdateText", myIncomingString);
        } //SMG CRAFT TITLE

        if (stringID == 146)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_BACK);
            UI_WORKBENCH_SMG_BACK.SendMessage("UpdateText", myIncomingString);
        } //SMG BACK TITLE

        if (stringID == 147)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_COST);
            UI_WORKBENCH_SMG_COST.SendMessage("UpdateText", myIncomingString);
        } //SMG COST TITLE

        if (stringID == 148)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE1_NAME);
            UI_WORKBENCH_SMG_UPGRADE1_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE 1 NAME

        if (stringID == 149)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE1_DESC);
            UI_WORKBENCH_SMG_UPGRADE1_DESC.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE 1 DESCRIPTION

        if (stringID == 150)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE1_STATS);
            UI_WORKBENCH_SMG_UPGRADE1_STATS.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE1 GAINS

        if (stringID == 151)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE2_NAME);
            UI_WORKBENCH_SMG_UPGRADE2_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE 2 NAME

        if (stringID == 152)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE2_DESC);
            UI_WORKBENCH_SMG_UPGRADE2_DESC.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE2 DESCRIPTION

        if (stringID == 153)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE2_STATS);
            UI_WORKBENCH_SMG_UPGRADE2_STATS.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE2 GAINS

        if (stringID == 154)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE3_NAME);
            UI_WORKBENCH_SMG_UPGRADE3_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE3 NAME

        if (stringID == 155)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE3_DESC);
            UI_WORKBENCH_SMG_UPGRADE3_DESC.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE3 DESCRIPTION

        if (stringID == 156)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE3_STATS);
            UI_WORKBENCH_SMG_UPGRADE3_STATS.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE3 GAINS

        if (stringID == 157)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE4_NAME);
            UI_WORKBENCH_SMG_UPGRADE4_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE4 NAME

        if (stringID == 158)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE4_DESC);
            UI_WORKBENCH_SMG_UPGRADE4_DESC.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE4 DESCRIPTION

        if (stringID == 159)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE4_STATS);
            UI_WORKBENCH_SMG_UPGRADE4_STATS.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE4 GAINS

        if (stringID == 160)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE5_NAME);
            UI_WORKBENCH_SMG_UPGRADE5_NAME.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE5 NAME

        if (stringID == 161)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE5_DESC);
            UI_WORKBENCH_SMG_UPGRADE5_DESC.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE5 DESCRIPTION

        if (stringID == 162)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_UPGRADE5_STATS);
            UI_WORKBENCH_SMG_UPGRADE5_STATS.SendMessage("UpdateText", myIncomingString);
        } //SMG UPGRADE5 GAINS

        if (stringID == 163)
        {
            // SMG stat labels suffixed W1, ids 163 to 167.
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_ACCURACY_W1);
            UI_WORKBENCH_SMG_ACCURACY_W1.SendMessage("UpdateText", myIncomingString); //ACCURACY
        }

        if (stringID == 164)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_DAMAGE_W1); ;
            UI_WORKBENCH_SMG_DAMAGE_W1.SendMessage("UpdateText", myIncomingString);
        } //DAMAGE

        if (stringID == 165)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_RECOIL_W1);
            UI_WORKBENCH_SMG_RECOIL_W1.SendMessage("UpdateText", myIncomingString);
        } //RECOIL

        if (stringID == 166)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_RATE_OF_FIRE_W1);
            UI_WORKBENCH_SMG_RATE_OF_FIRE_W1.SendMessage("UpdateText", myIncomingString);
        } //RATE OF FIRE

        if (stringID == 167)
        {
            ChangeFont_At_Runtime(UI_WORKBENCH_SMG_RELOAD_SPEED_W1);
            UI_WORKBENCH_SMG_RELOAD_SPEED_W1.SendMessage("UpdateText", myIncomingString); //RELOAD SPEED
        }

        //UZI
        if (stringID == 168)
        {
            // SMG coating labels: UZI 168 to 174, MP5 175 to 181, MP9 182 to 188.
            ChangeFont_At_Runtime(UI_COATING_UZI_NAME_);
            UI_COATING_UZI_NAME_.SendMessage("UpdateText", myIncomingString);
        } //UZI GUN NAME

        if (stringID == 169)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE1_name);
            UI_COATING_UZI_UPGRADE1_name.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 1 NAME

        if (stringID == 170)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE1_text);
            UI_COATING_UZI_UPGRADE1_text.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 1 DESCRIPTION

        if (stringID == 171)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE2_name);
            UI_COATING_UZI_UPGRADE2_name.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 2 NAME

        if (stringID == 172)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE2_text);
            UI_COATING_UZI_UPGRADE2_text.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 2 DESCRIPTION

        if (stringID == 173)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE3_name);
            UI_COATING_UZI_UPGRADE3_name.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 3 NAME

        if (stringID == 174)
        {
            ChangeFont_At_Runtime(UI_COATING_UZI_UPGRADE3_text);
            UI_COATING_UZI_UPGRADE3_text.SendMessage("UpdateText", myIncomingString);
        } //UZI UPGRADE 3 DESCRIPTION

        //MP5

        if (stringID == 175)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_NAME_);
            UI_COATING_MP5_NAME_.SendMessage("UpdateText", myIncomingString);
        } //MP5 GUN NAME

        if (stringID == 176)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE1_name);
            UI_COATING_MP5_UPGRADE1_name.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 1 NAME

        if (stringID == 177)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE1_text);
            UI_COATING_MP5_UPGRADE1_text.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 1 DESCRIPTION

        if (stringID == 178)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE2_name);
            UI_COATING_MP5_UPGRADE2_name.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 2 NAME

        if (stringID == 179)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE2_text);
            UI_COATING_MP5_UPGRADE2_text.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 2 DESCRIPTION

        if (stringID == 180)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE3_name);
            UI_COATING_MP5_UPGRADE3_name.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 3 NAME

        if (stringID == 181)
        {
            ChangeFont_At_Runtime(UI_COATING_MP5_UPGRADE3_text);
            UI_COATING_MP5_UPGRADE3_text.SendMessage("UpdateText", myIncomingString);
        } //MP5 UPGRADE 3 DESCRIPTION

        //MP9

        if (stringID == 182)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_NAME_);
            UI_COATING_MP9_NAME_.SendMessage("UpdateText", myIncomingString);
        } //MP9 GUN NAME

        if (stringID == 183)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE1_name);
            UI_COATING_MP9_UPGRADE1_name.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 1 NAME

        if (stringID == 184)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE1_text);
            UI_COATING_MP9_UPGRADE1_text.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 1 DESCRIPTION

        if (stringID == 185)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE2_name);
            UI_COATING_MP9_UPGRADE2_name.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 2 NAME

        if (stringID == 186)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE2_text);
            UI_COATING_MP9_UPGRADE2_text.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 2 DESCRIPTION

        if (stringID == 187)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE3_name);
            UI_COATING_MP9_UPGRADE3_name.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 3 NAME

        if (stringID == 188)
        {
            ChangeFont_At_Runtime(UI_COATING_MP9_UPGRADE3_text);
            UI_COATING_MP9_UPGRADE3_text.SendMessage("UpdateText", myIncomingString);
        } //MP9 UPGRADE 3 DESCRIPTION
    }

    /// <summary>
    /// Localizes the shotgun screen, ids 98 to 139. It opens every part of the screen, requests
    /// each label's text in id order and closes the screen again. Each request sets stringID and
    /// sends it to myUI, and the reply is expected to reach Send_Localize_Workbench_Text while that
    /// id is still set. On return the root is off; inside it, only upgrade row 1 and the MOSS500
    /// paint group with its first paint row are left on.
    /// </summary>
    public void Work_On_Shotguns()
    {
        // Turned on first so the rows below are active in the hierarchy and can receive UpdateText
        // and setFontPro, which SendMessage does not deliver to inactive objects.
        Shotguns.active = true;
        // Each request is a pair: set stringID, then send it. The id must be set first because the
        // reply handler reads the field, not the message argument.
        stringID = 98; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN NAME

        // All five rows are shown before their fifteen labels are requested, because a row left
        // hidden would not get its text.
        UI_WORKBENCH_SHOTGUN_UPGRADE1_GAMEOBJECT.active = true;
        UI_WORKBENCH_SHOTGUN_UPGRADE2_GAMEOBJECT.active = true;
        UI_WORKBENCH_SHOTGUN_UPGRADE3_GAMEOBJECT.active = true;
        UI_WORKBENCH_SHOTGUN_UPGRADE4_GAMEOBJECT.active = true;
        UI_WORKBENCH_SHOTGUN_UPGRADE5_GAMEOBJECT.active = true;

        stringID = 99; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 NAME
        stringID = 100; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 DESCRIPTION
        stringID = 101; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 GAINS

        stringID = 102; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 NAME
        stringID = 103; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 DESCRIPTION
        stringID = 104; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 GAINS

        stringID = 105; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 NAME
        stringID = 106; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 DESCRIPTION
        stringID = 107; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 GAINS

        stringID = 108; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 NAME
        stringID = 109; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 DESCRIPTION
        stringID = 110; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 GAINS

        stringID = 111; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 NAME
        stringID = 112; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 DESCRIPTION
        stringID = 113; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 GAINS

        // The two warnings and the back button are shown only for the requests that follow. Craft
        // and cost are not toggled and must already be active.
        UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS.active = true;
        UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS.active = true;
        UI_WORKBENCH_SHOTGUN_BACK.active = true;

        stringID = 114; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH WEAPON PARTS TEXT
        stringID = 115; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH PAINT PARTS TEXT
        stringID = 116; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //CRAFT TITLE
        stringID = 117; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BACK TITLE
        stringID = 118; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //COST TITLE
        stringID = 119; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADES
        stringID = 120; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON COATING
        stringID = 121; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //ACCURACY
        stringID = 122; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //DAMAGE
        stringID = 123; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RECOIL
        stringID = 124; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RATE OF FIRE
        stringID = 125; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RELOAD SPEED

        // Default upgrades layout: only row 1 stays visible, and the warnings and back button are
        // hidden again.
        UI_WORKBENCH_SHOTGUN_UPGRADE1_GAMEOBJECT.active = true;
        UI_WORKBENCH_SHOTGUN_UPGRADE2_GAMEOBJECT.active = false;
        UI_WORKBENCH_SHOTGUN_UPGRADE3_GAMEOBJECT.active = false;
        UI_WORKBENCH_SHOTGUN_UPGRADE4_GAMEOBJECT.active = false;
        UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_WEAPON_PARTS.active = false;
        UI_WORKBENCH_SHOTGUN_NOT_ENOUGH_PAINT_PARTS.active = false;
        UI_WORKBENCH_SHOTGUN_BACK.active = false;
        UI_WORKBENCH_SHOTGUN_UPGRADE5_GAMEOBJECT.active = false;

        // Opens the paint tab and both weapon groups with all their rows for ids 126 to 139.
        UI_WORKBENCH_SHOTGUN_PAINT_TAB.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3.active = true;

        stringID = 126; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 NAME
        stringID = 127; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 1 NAME
        stringID = 128; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 1 DESCRIPTION
        stringID = 129; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 2 NAME
        stringID = 130; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 2 DESCRIPTION
        stringID = 131; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 3 NAME
        stringID = 132; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT MOSS 500 UPGRADE 3 DESCRIPTION
        stringID = 133; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL NAME
        stringID = 134; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 1 NAME
        stringID = 135; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 1 DESCRIPTION
        stringID = 136; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 2 NAME
        stringID = 137; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 2 DESCRIPTION
        stringID = 138; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 3 NAME
        stringID = 139; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SHOTGUN PAINT DOUBLE BARREL UPGRADE 3 DESCRIPTION

        // Returns to the default paint layout: MOSS500 with its first paint row shown and the
        // double shotgun group hidden, then closes the tab itself.
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE1.active = true;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE2.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_MOSS500_UPGRADE3.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE1.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE2.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_DOUBLE_SHOTGUN_UPGRADE3.active = false;
        UI_WORKBENCH_SHOTGUN_PAINT_TAB.active = false;

        // Closing the root last keeps the child flags set above, so that layout appears the next
        // time the root is shown.
        Shotguns.active = false;
    }

    /// <summary>
    /// Localizes the SMG screen, ids 140 to 188, with the same open, request and close pattern as
    /// the shotgun pass, plus a separate coating group for each of UZI, MP5 and MP9. The name, the
    /// two headers, the craft and cost labels and the W1 stat labels are requested without being
    /// toggled, so they must be active once SubmachineGuns is. On return the SMG root is off, with
    /// upgrade row 1 and each weapon's first paint row left on inside it.
    /// </summary>
    public void Work_On_SMGs()
    {
        // Opened first so that its children can be reached by SendMessage.
        SubmachineGuns.active = true;
        // No objects are toggled for ids 140 to 142; they rely on the SMG root that was just
        // opened.
        stringID = 140; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 141; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 142; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        // The warnings and back button are opened only for ids 143 to 147.
        UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS.active = true;
        UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS.active = true;
        UI_WORKBENCH_SMG_BACK.active = true;

        stringID = 143; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 144; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 145; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 146; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 147; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        // All five rows are opened for ids 148 to 162; the W1 stat labels at 163 to 167 follow
        // directly.
        UI_WORKBENCH_SMG_UPGRADE1_OBJECT.active = true;
        UI_WORKBENCH_SMG_UPGRADE2_OBJECT.active = true;
        UI_WORKBENCH_SMG_UPGRADE3_OBJECT.active = true;
        UI_WORKBENCH_SMG_UPGRADE4_OBJECT.active = true;
        UI_WORKBENCH_SMG_UPGRADE5_OBJECT.active = true;

        stringID = 148; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 149; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 150; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 151; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 152; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 153; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 154; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 155; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 156; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 157; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 158; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 159; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 160; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 161; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 162; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 163; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 164; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 165; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 166; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 167; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        // The coating parent and all three weapon button groups are opened together, so each
        // weapon's rows need only their own toggles below.
        UI_COATING_BUTTONS_SMG.active = true;
        UI_COATING_UZI_BUTTONS_SMG.active = true;
        UI_COATING__MP5_BUTTONS_SMG.active = true;
        UI_COATING_MP9_BUTTONS_SMG.active = true;

        // Each weapon group follows the same three steps: open all three paint rows, request the
        // name and the paint pairs, then leave only row 1 on.
        UI_COATING_UZI_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_UZI_UPGRADE2_GAMEOBJECT.active = true;
        UI_COATING_UZI_UPGRADE3_GAMEOBJECT.active = true;

        stringID = 168; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 169; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 170; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 171; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 172; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 173; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 174; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        // UZI is left with row 1 only; the MP5 and MP9 groups below repeat this step.
        UI_COATING_UZI_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_UZI_UPGRADE2_GAMEOBJECT.active = false;
        UI_COATING_UZI_UPGRADE3_GAMEOBJECT.active = false;

        UI_COATING_MP5_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_MP5_UPGRADE2_GAMEOBJECT.active = true;
        UI_COATING_MP5_UPGRADE3_GAMEOBJECT.active = true;

        stringID = 175; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 176; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 177; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 178; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 179; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 180; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 181; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        UI_COATING_MP5_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_MP5_UPGRADE2_GAMEOBJECT.active = false;
        UI_COATING_MP5_UPGRADE3_GAMEOBJECT.active = false;

        UI_COATING_MP9_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_MP9_UPGRADE2_GAMEOBJECT.active = true;
        UI_COATING_MP9_UPGRADE3_GAMEOBJECT.active = true;

        stringID = 182; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 183; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 184; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 185; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 186; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 187; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 188; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);

        UI_COATING_MP9_UPGRADE1_GAMEOBJECT.active = true;
        UI_COATING_MP9_UPGRADE2_GAMEOBJECT.active = false;
        UI_COATING_MP9_UPGRADE3_GAMEOBJECT.active = false;

        // Closes the three button groups and their parent, which hides the rows left on above
        // without changing their own flags.
        UI_COATING_UZI_BUTTONS_SMG.active = false;
        UI_COATING__MP5_BUTTONS_SMG.active = false;
        UI_COATING_MP9_BUTTONS_SMG.active = false;
        UI_COATING_BUTTONS_SMG.active = false;

        UI_WORKBENCH_SMG_NOT_ENOUGH_WEAPON_PARTS.active = false;
        UI_WORKBENCH_SMG_NOT_ENOUGH_PAINT_PARTS.active = false;
        UI_WORKBENCH_SMG_BACK.active = false;

        // Default upgrades layout: row 1 only.
        UI_WORKBENCH_SMG_UPGRADE1_OBJECT.active = true;
        UI_WORKBENCH_SMG_UPGRADE2_OBJECT.active = false;
        UI_WORKBENCH_SMG_UPGRADE3_OBJECT.active = false;
        UI_WORKBENCH_SMG_UPGRADE4_OBJECT.active = false;
        UI_WORKBENCH_SMG_UPGRADE5_OBJECT.active = false;

        // Closing the root keeps the child flags set above for the next time the SMG screen opens.
        SubmachineGuns.active = false;
    }

    /// <summary>
    /// Entry point that localizes every workbench label, ids 1 to 188, each requested once. The
    /// screen root is open around the four passes so their children are active in the hierarchy,
    /// and it is closed afterwards. The assault pass is the only one that leaves its category root
    /// on, so AssaultRifles is the category still active inside the closed workbench.
    /// </summary>
    public void Localize_WorkBench()
    {
        WorkBench.active = true;
        // Each pass touches its own set of objects and sets stringID before every request. Because
        // of this, the category state left at the end is the same whatever order the passes run
        // in.
        Work_On_Assault_Rifles();
        Work_On_HandGuns();
        Work_On_Shotguns();
        Work_On_SMGs();
        // Closing the root hides everything, while the per-category layouts set by the passes stay
        // in place underneath.
        WorkBench.active = false;
    }

    /// <summary>
    /// Localizes the handgun screen, ids 56 to 97. It fills the upgrades view (five rows, crafting
    /// text and stats), then the coating view with the Glock and Beretta groups. Like the other
    /// passes, it opens the category root and each hidden row before asking for its text. It then
    /// leaves upgrade row 1 and each pistol's first paint row on, and closes the coating container
    /// and the root.
    /// </summary>
    public void Work_On_HandGuns()
    {
        // Opened first; without it the rows below stay inactive in the hierarchy and miss their
        // messages.
        Handguns.active = true;
        stringID = 56; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON NAME

        // All five rows are shown so that ids 57 to 71 reach their labels.
        UI_WORKBENCH_PISTOLS_UPGRADE1.active = true;
        UI_WORKBENCH_PISTOLS_UPGRADE2.active = true;
        UI_WORKBENCH_PISTOLS_UPGRADE3.active = true;
        UI_WORKBENCH_PISTOLS_UPGRADE4.active = true;
        UI_WORKBENCH_PISTOLS_UPGRADE5.active = true;

        stringID = 57; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 NAME
        stringID = 58; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 DESCRIPTION
        stringID = 59; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 GAINS

        stringID = 60; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 NAME
        stringID = 61; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 DESCRIPTION
        stringID = 62; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 GAINS

        stringID = 63; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 NAME
        stringID = 64; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 DESCRIPTION
        stringID = 65; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 GAINS

        stringID = 66; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 NAME
        stringID = 67; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 DESCRIPTION
        stringID = 68; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 GAINS

        stringID = 69; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 NAME
        stringID = 70; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 DESCRIPTION
        stringID = 71; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 GAINS

        // Shown only for ids 72 to 76. Craft and cost, at 74 and 76, are not toggled and must
        // already be active.
        UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS.active = true;
        UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS.active = true;
        UI_WORKBENCH_PISTOLS_BACK.active = true;

        stringID = 72; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH WEAPON PARTS TEXT
        stringID = 73; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH PAINT PARTS TEXT
        stringID = 74; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //CRAFT TITLE
        stringID = 75; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BACK TITLE
        stringID = 76; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //COST TITLE
        stringID = 77; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADES
        stringID = 78; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON COATING
        stringID = 79; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //ACCURACY
        stringID = 80; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //DAMAGE
        stringID = 81; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RECOIL
        stringID = 82; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RATE OF FIRE
        stringID = 83; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RELOAD SPEED

        // Default upgrades layout: the warnings and back button are hidden and only row 1 is left
        // on.
        UI_WORKBENCH_PISTOLS_NOT_ENOUGH_PAINT_PARTS.active = false;
        UI_WORKBENCH_PISTOLS_NOT_ENOUGH_WEAPON_PARTS.active = false;
        UI_WORKBENCH_PISTOLS_BACK.active = false;
        UI_WORKBENCH_PISTOLS_UPGRADE1.active = true;
        UI_WORKBENCH_PISTOLS_UPGRADE2.active = false;
        UI_WORKBENCH_PISTOLS_UPGRADE3.active = false;
        UI_WORKBENCH_PISTOLS_UPGRADE4.active = false;
        UI_WORKBENCH_PISTOLS_UPGRADE5.active = false;

        // The coating container and both pistol groups are opened for ids 84 to 97.
        UI_PISTOL_WEAPON_COATING_OBJECT.active = true;
        UI_PISTOL_GLOCK_OBJECT.active = true;
        UI_PISTOL_BERETTA_OBJECT.active = true;


        stringID = 84; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK NAME

        UI_PISTOL_GLOCK_UPGRADE1_OBJECT.active = true;
        UI_PISTOL_GLOCK_UPGRADE2_OBJECT.active = true;
        UI_PISTOL_GLOCK_UPGRADE3_OBJECT.active = true;

        stringID = 85; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 1 NAME
        stringID = 86; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 1 DESC

        stringID = 87; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 2 NAME
        stringID = 88; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 2 DESC

        stringID = 89; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 3 NAME
        stringID = 90; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //GLOCK UPGRADE 3 DESC

        // Resets the Glock to its first paint row, then closes the Glock group before the Beretta
        // labels are requested.
        UI_PISTOL_GLOCK_UPGRADE1_OBJECT.active = true;
        UI_PISTOL_GLOCK_UPGRADE2_OBJECT.active = false;
        UI_PISTOL_GLOCK_UPGRADE3_OBJECT.active = false;
        UI_PISTOL_GLOCK_OBJECT.active = false;

        stringID = 91; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA NAME

        UI_PISTOL_BERETTA_UPGRADE1_OBJECT.active = true;
        UI_PISTOL_BERETTA_UPGRADE2_OBJECT.active = true;
        UI_PISTOL_BERETTA_UPGRADE3_OBJECT.active = true;

        stringID = 92; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 1 NAME
        stringID = 93; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 1 DESC

        stringID = 94; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 2 NAME
        stringID = 95; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 2 DESC

        stringID = 96; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 3 NAME
        stringID = 97; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BERETTA UPGRADE 3 DESC

        // Same reset for the Beretta. The coating container and the handgun root close last.
        UI_PISTOL_BERETTA_UPGRADE1_OBJECT.active = true;
        UI_PISTOL_BERETTA_UPGRADE2_OBJECT.active = false;
        UI_PISTOL_BERETTA_UPGRADE3_OBJECT.active = false;
        UI_PISTOL_BERETTA_OBJECT.active = false;
        UI_PISTOL_WEAPON_COATING_OBJECT.active = false;

        // Handgun root closed; its children keep the default layout set above.
        Handguns.active = false;
    }

    /// <summary>
    /// Localizes the assault rifle screen, ids 1 to 55. Unlike the other passes, it does not open
    /// AssaultRifles or Assault_Upgrade1 first, so the labels for ids 1 to 11, 29 and 30 must
    /// already be reachable. It also ends by turning AssaultRifles on rather than off. Upgrade rows
    /// 2 to 5 are opened one at a time, each closed before the next, so at most one of them is
    /// active at any moment.
    /// </summary>
    public void Work_On_Assault_Rifles()
    {
        // Stats, the title and the headers come first, then upgrade 1, then the two general labels
        // at 29 and 30, which are requested out of numeric order.
        stringID = 1; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //ACCURACY UPGRADE
        stringID = 2; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //DAMAGE UPGRADE
        stringID = 3; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RECOIL UPGRADE
        stringID = 4; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RATE OF FIRE UPGRADE
        stringID = 5; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //RELOAD SPEED UPGRADE
        stringID = 6; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //ASSAULT RIFLES
        stringID = 7; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON UPGRADES
        stringID = 8; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON COATING
        stringID = 9; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 NAME
        stringID = 10; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 DESCRIPTION
        stringID = 11; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 1 GAINS
        stringID = 29; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //WEAPON PARTS TEXT
        stringID = 30; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //CRAFTING KITS TEXT
        // Open one row, fill its three labels, close it: row 2 covers ids 12 to 14, and the same
        // step repeats for rows 3, 4 and 5.
        Assault_Upgrade2.active = true;
        stringID = 12; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 NAME
        stringID = 13; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 DESCRIPTION
        stringID = 14; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 2 GAINS
        Assault_Upgrade2.active = false;
        Assault_Upgrade3.active = true;
        stringID = 15; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 NAME
        stringID = 16; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 DESCRIPTION
        stringID = 17; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 3 GAINS
        Assault_Upgrade3.active = false;
        Assault_Upgrade4.active = true;
        stringID = 18; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 NAME
        stringID = 19; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 DESCRIPTION
        stringID = 20; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 4 GAINS
        Assault_Upgrade4.active = false;
        Assault_Upgrade5.active = true;
        stringID = 21; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 NAME
        stringID = 22; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 DESCRIPTION
        stringID = 23; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //UPGRADE 5 GAINS
        Assault_Upgrade5.active = false;
        // The warnings and back button are opened only for ids 24 to 28.
        UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS.active = true;
        UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS.active = true;
        UI_WORKBENCH_ASSAULT_BACK.active = true;
        stringID = 24; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH WEAPON PARTS TEXT
        stringID = 25; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //NOT ENOUGH PAINT PARTS TEXT
        stringID = 26; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //CRAFT TITLE
        stringID = 27; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //BACK TITLE
        stringID = 28; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //COST TITLE

        UI_WORKBENCH_ASSAULT_NOT_ENOUGH_WEAPON_PARTS.active = false;
        UI_WORKBENCH_ASSAULT_NOT_ENOUGH_PAINT_PARTS.active = false;
        UI_WORKBENCH_ASSAULT_BACK.active = false;

        // Switches from the upgrade buttons to the coating buttons so the SCAR, AK12 and HK416
        // labels below are reachable. The two are swapped back at the end.
        UI_UPGRADE_BUTTONS.active = false;
        UI_COATING_BUTTONS.active = true;
        stringID = 31; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR WEAPON NAME
        // SCAR row 1 is opened before its pair is requested; rows 2 to 4 are opened together
        // before theirs.
        UI_SCAR_UPGRADE1.active = true;
        stringID = 32; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT NAME 1
        stringID = 33; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT DESC 1
        UI_SCAR_UPGRADE2.active = true;
        UI_SCAR_UPGRADE3.active = true;
        UI_SCAR_UPGRADE4.active = true;
        stringID = 34; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT NAME 2
        stringID = 35; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT DESC 2
        stringID = 36; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT NAME 3
        stringID = 37; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT DESC 3
        stringID = 38; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT NAME 4
        stringID = 39; myUI.SendMessage("GetIObjID_WORKBENCH", stringID); //SCAR PAINT DESC 4
        // The AK12 group is opened with all three rows for ids 40 to 46, then reset to row 1 and
        // closed.
        UI_THE_AK12_OBJECT.active = true;
        UI_AK12_UPGRADE1.active = true;
        UI_AK12_UPGRADE2.active = true;
        UI_AK12_UPGRADE3.active = true;
        stringID = 40; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 41; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 42; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 43; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 44; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 45; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 46; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        UI_AK12_UPGRADE1.active = true;
        UI_AK12_UPGRADE2.active = false;
        UI_AK12_UPGRADE3.active = false;
        UI_THE_AK12_OBJECT.active = false;
        // The HK416 group gets the same treatment for ids 47 to 55, with four rows.
        UI_THE_HK416_OBJECT.active = true;
        UI_HK416_UPGRADE1.active = true;
        UI_HK416_UPGRADE2.active = true;
        UI_HK416_UPGRADE3.active = true;
        UI_HK416_UPGRADE4.active = true;
        stringID = 47; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 48; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 49; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 50; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 51; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 52; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 53; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 54; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        stringID = 55; myUI.SendMessage("GetIObjID_WORKBENCH", stringID);
        UI_HK416_UPGRADE1.active = true;
        UI_HK416_UPGRADE2.active = false;
        UI_HK416_UPGRADE3.active = false;
        UI_HK416_UPGRADE4.active = false;
        UI_THE_HK416_OBJECT.active = false;
        // Resets the SCAR to its first row only; the SCAR group object itself is left as it was.
        UI_SCAR_UPGRADE1.active = true;
        UI_SCAR_UPGRADE2.active = false;
        UI_SCAR_UPGRADE3.active = false;
        UI_SCAR_UPGRADE4.active = false;
        // Restores the upgrades view and leaves this category root on, the only pass that does so.
        UI_UPGRADE_BUTTONS.active = true;
        UI_COATING_BUTTONS.active = false;
        AssaultRifles.active = true;
    }
}
