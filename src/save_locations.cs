/// <summary>
/// Names of the save array's slots that the load screens read by name: the QuickSave scripts
/// write the date and time of the save at slots 60 to 64.
/// </summary>
public enum save_locations
{
    current_day = 60,
    current_month = 61,
    current_year = 62,
    current_hour = 63,
    current_minute = 64
}
