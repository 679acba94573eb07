/// <summary>
/// Names seven typography modes: Auto, then six Force values, each a language or Others.
/// </summary>
public enum TypographyMode
{
    Auto,
    ForceChinese,
    ForceJapanese,
    ForceGerman,
    ForceFrench,
    ForceRussian,
    ForceOthers
}
