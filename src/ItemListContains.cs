/// <summary>
/// Named by QuickSave_Velledex's `using static ItemListContains;`; it brings in nothing that the
/// script uses, so it declares nothing.
/// </summary>
public static class ItemListContains
{
}
