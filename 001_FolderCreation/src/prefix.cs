namespace Folder_Creation
{
    /// <summary>
    /// Help on the folder-name prefix: shown beside the main window while its question mark is hovered.
    /// </summary>
    public class prefix : category_help
    {
        public prefix()
            : base("Enter a name and tick \"Use as prefix for folder names\": every folder that is created then starts with that name and an underscore.")
        {
        }
    }
}
