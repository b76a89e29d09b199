namespace Folder_Creation
{
    /// <summary>
    /// Help on sub-directories: shown beside the main window while its question mark is hovered.
    /// </summary>
    public class subdirectory_example : category_help
    {
        public subdirectory_example()
            : base("Each sub-directory is made inside the main destination folder, each one inside the one before; the checked folders are made inside the last.")
        {
        }
    }
}
