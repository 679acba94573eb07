using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps what the workbench changes on the player's first-person weapons across checkpoint saves:
/// each weapon's upgrades, parts fitted, skins owned and colour, as its upgrade script holds them.
/// Every chapter's QuickSave sends SaveWeapons right after MySave/save.txt and LoadWeapons when it
/// loads that file; SaveWeapons_Chapter(n) and LoadWeapons_Chapter(n) do the same in the checkpoint
/// folder of slot n, by the rule that the chapter's QuickSave uses for its own files there.
/// </summary>
public class WorkBench_Save : MonoBehaviour
{
    public player_manager PlayerDetails;

    /// <summary>The file written in MySave/ or in a checkpoint folder.</summary>
    const string WeaponsFile = "save_weapons.txt";

    /// <summary>
    /// What is kept of each upgrade script, its colour first: its int and bool fields as they are
    /// (colour, upgrades, skins owned), and of its parts (GameObject fields) whether they are fitted.
    /// </summary>
    static readonly Dictionary<Type, string[]> Kept = new Dictionary<Type, string[]>
    {
        { typeof(pistol_upgd), new[] { nameof(pistol_upgd.WeaponColorID), nameof(pistol_upgd.ExtraAmmo),
            nameof(pistol_upgd.ExtraMagWell), nameof(pistol_upgd.ExtraPolishedBarrel), nameof(pistol_upgd.ExtraPolishedBolt),
            nameof(pistol_upgd.wColorID1), nameof(pistol_upgd.wColorID2), nameof(pistol_upgd.wColorID3), nameof(pistol_upgd.wColorID4),
            nameof(pistol_upgd.Muffler), nameof(pistol_upgd.Lath), nameof(pistol_upgd.FlashLight), nameof(pistol_upgd.Aim1),
            nameof(pistol_upgd.Aim2) } },
        { typeof(shotgun_upgd), new[] { nameof(shotgun_upgd.WeaponColorID), nameof(shotgun_upgd.ExtraModReceiver),
            nameof(shotgun_upgd.ExtraMagazineWell), nameof(shotgun_upgd.IncendiaryShells),
            nameof(shotgun_upgd.wColorID1), nameof(shotgun_upgd.wColorID2), nameof(shotgun_upgd.wColorID3),
            nameof(shotgun_upgd.Muzzle), nameof(shotgun_upgd.Aim), nameof(shotgun_upgd.FlashLight), nameof(shotgun_upgd.Addon),
            nameof(shotgun_upgd.Addon2), nameof(shotgun_upgd.Stock), nameof(shotgun_upgd.ExtraBullets) } },
        { typeof(smg_upgd), new[] { nameof(smg_upgd.WeaponColorID), nameof(smg_upgd.ExtraClips), nameof(smg_upgd.LongBarrel),
            nameof(smg_upgd.ExtraStock), nameof(smg_upgd.HRTimes), nameof(smg_upgd.APAmmunitions),
            nameof(smg_upgd.wColorID1), nameof(smg_upgd.wColorID2), nameof(smg_upgd.wColorID3), nameof(smg_upgd.wColorID4),
            nameof(smg_upgd.Muffler), nameof(smg_upgd.FlashLight), nameof(smg_upgd.Aim4x), nameof(smg_upgd.Aim12x),
            nameof(smg_upgd.RifleButt), nameof(smg_upgd.RifleH_Aim1), nameof(smg_upgd.RifleH_Aim2),
            nameof(smg_upgd.RifleH_longBarrel), nameof(smg_upgd.RifleH_Handle), nameof(smg_upgd.Gsmg_stock01),
            nameof(smg_upgd.Gsmg_stock02), nameof(smg_upgd.DrumM), nameof(smg_upgd.Magazine), nameof(smg_upgd.HK_Long_Barrel),
            nameof(smg_upgd.AK_longBarrel), nameof(smg_upgd.AK_shortBarrel), nameof(smg_upgd.AK_theStockwood) } },
        { typeof(uzis_upgd), new[] { nameof(uzis_upgd.WeaponColorID), nameof(uzis_upgd.SMG_HClips),
            nameof(uzis_upgd.SMG_HCMagazine), nameof(uzis_upgd.SMG_MuzzleBreak), nameof(uzis_upgd.SMG_PolishBolt),
            nameof(uzis_upgd.SMG_ArmorPiercing), nameof(uzis_upgd.wColorID1), nameof(uzis_upgd.wColorID2),
            nameof(uzis_upgd.wColorID3), nameof(uzis_upgd.wColorID4), nameof(uzis_upgd.Supressor),
            nameof(uzis_upgd.WPN_MP5_surpressor), nameof(uzis_upgd.Mp9_Sup) } },
    };

    public void SaveWeapons() { Save("MySave/"); }
    public void LoadWeapons() { Load("MySave/"); }

    // Bravedex: slot n is Bravedex_n, and -10 the chapter's start, Bravedex_0.
    public void SaveWeapons_Bravedex(int n) { Save(Slot("Bravedex", n == -10 ? 0 : n)); }
    public void LoadWeapons_Bravedex(int n) { Load(Slot("Bravedex", n == -10 ? 0 : n)); }

    // Cysatro, LostCity and EndBauer: slot n is folder n - 1.
    public void SaveWeapons_Cysatro(int n) { Save(Slot("Cysatro", n - 1)); }
    public void LoadWeapons_Cysatro(int n) { Load(Slot("Cysatro", n - 1)); }
    public void SaveWeapons_LostCity(int n) { Save(Slot("LostCity", n - 1)); }
    public void LoadWeapons_LostCity(int n) { Load(Slot("LostCity", n - 1)); }
    public void SaveWeapons_EndBauer(int n) { Save(Slot("EndBauer", n - 1)); }
    public void LoadWeapons_EndBauer(int n) { Load(Slot("EndBauer", n - 1)); }

    // Ivanov: slot n is Ivanov_n, and -2 the chapter's start, Ivanov_0.
    public void SaveWeapons_Ivanov(int n) { Save(Slot("Ivanov", n == -2 ? 0 : n)); }
    public void LoadWeapons_Ivanov(int n) { Load(Slot("Ivanov", n == -2 ? 0 : n)); }

    // Mivazo: checkpoint n is Mivazo_n; its -2 checkpoint writes Ivanov's start, Ivanov_0.
    public void SaveWeapons_Mivazo(int n) { Save(n == -2 ? Slot("Ivanov", 0) : Slot("Mivazo", n)); }
    public void LoadWeapons_Mivazo(int n) { Load(n == -2 ? Slot("Ivanov", 0) : Slot("Mivazo", n)); }

    // Velledex: 16 is Velledex_0 and 17 to 28 are Velledex_1 to Velledex_12.
    public void SaveWeapons_Velledex(int n) { Save(Slot("Velledex", n - 16)); }
    public void LoadWeapons_Velledex(int n) { Load(Slot("Velledex", n - 16)); }

    // Sierra: only checkpoints 26, 28, 30 and 31 have a folder, Sierra_0 to Sierra_3.
    public void SaveWeapons_Sierra(int id) { Save(SierraSlot(id)); }
    public void LoadWeapons_Sierra(int id) { Load(SierraSlot(id)); }

    static string Slot(string chapter, int n)
    {
        return "MySaves/" + chapter + "/" + chapter + "_" + n + "/";
    }

    static string SierraSlot(int id)
    {
        int n = Array.IndexOf(new[] { 26, 28, 30, 31 }, id);
        return n < 0 ? null : Slot("Sierra", n);
    }

    /// <summary>The player's first-person weapons, in the order their records are kept.</summary>
    GameObject[] Weapons()
    {
        player_manager p = PlayerDetails;
        return new[] { p._Pistol, p._Beretta, p._Magnum, p._Shotgun, p._DoubleBarrelShotgun, p._Machinegun,
            p._Machinegun_HK416, p._Machinegun_AK12, p._Uzi, p._Mp5, p._Mp9 };
    }

    /// <summary>The weapon's upgrade script, or null when it has none.</summary>
    static MonoBehaviour Upgrades(GameObject weapon)
    {
        if (weapon)
            foreach (Type t in Kept.Keys)
            {
                Component c = weapon.GetComponent(t);
                if (c)
                    return (MonoBehaviour)c;
            }
        return null;
    }

    /// <summary>
    /// Writes one record a weapon under "BENEATH_Weapon" and its number: the kept fields of its
    /// upgrade script, a bool or a fitted part as 1 or 0; a weapon with no upgrade script gets an
    /// empty record.
    /// </summary>
    void Save(string folder)
    {
        if (folder == null)
            return;
        GameObject[] weapons = Weapons();
        for (int i = 0; i < weapons.Length; i++)
        {
            MonoBehaviour s = Upgrades(weapons[i]);
            string[] names = s ? Kept[s.GetType()] : new string[0];
            int[] record = new int[names.Length];
            for (int k = 0; k < names.Length; k++)
            {
                object v = s.GetType().GetField(names[k]).GetValue(s);
                if (v is int)
                    record[k] = (int)v;
                else if (v is bool)
                    record[k] = (bool)v ? 1 : 0;
                else
                    record[k] = (GameObject)v && ((GameObject)v).activeSelf ? 1 : 0;
            }
            ES3.Save<int[]>("BENEATH_Weapon" + i, record, folder + WeaponsFile);
        }
    }

    /// <summary>
    /// Puts each weapon's record back on its upgrade script and paints the weapon with the kept
    /// colour by its own colour method. With no file in the folder the weapons keep their state; a
    /// record that does not fit the weapon's script is left out.
    /// </summary>
    void Load(string folder)
    {
        if (folder == null || !ES3.FileExists(folder + WeaponsFile))
            return;
        GameObject[] weapons = Weapons();
        for (int i = 0; i < weapons.Length; i++)
        {
            MonoBehaviour s = Upgrades(weapons[i]);
            if (s == null)
                continue;
            string[] names = Kept[s.GetType()];
            int[] record = ES3.Load<int[]>("BENEATH_Weapon" + i, folder + WeaponsFile);
            if (record == null || record.Length != names.Length)
                continue;
            for (int k = 0; k < names.Length; k++)
            {
                System.Reflection.FieldInfo f = s.GetType().GetField(names[k]);
                if (f.FieldType == typeof(int))
                    f.SetValue(s, record[k]);
                else if (f.FieldType == typeof(bool))
                    f.SetValue(s, record[k] == 1);
                else if ((GameObject)f.GetValue(s))
                    ((GameObject)f.GetValue(s)).SetActive(record[k] == 1);
            }
            Paint(s, weapons[i], record[0]);
        }
    }

    /// <summary>Paints the weapon by its own colour method, as the workbench's SetA_Colors does.</summary>
    void Paint(MonoBehaviour s, GameObject weapon, int colorID)
    {
        if (s is pistol_upgd)
            ((pistol_upgd)s).glock_color(colorID);
        else if (s is shotgun_upgd)
            ((shotgun_upgd)s).shotgun_Color(colorID);
        else if (s is uzis_upgd)
            ((uzis_upgd)s).W_Color(colorID);
        else if (weapon == PlayerDetails._Machinegun_HK416)
            ((smg_upgd)s).hk416_Color(colorID);
        else if (weapon == PlayerDetails._Machinegun_AK12)
            ((smg_upgd)s).AK_Color(colorID);
        else
            ((smg_upgd)s).scar_Color(colorID);
    }
}
