/*
 * Reads and writes per-user file association keys. One key names the file type for an extension,
 * and another holds that type's display name, icon and open command.
 */
using Microsoft.Win32;

namespace OpenQuran
{
    /// <summary>
    /// Associates a file extension with the program under HKCU\Software\Classes.
    /// </summary>
    class Extension
    {
        const string classes = "Software\\Classes\\";

        public bool IsAssociated(string fileType, string friendlyName, string supportedType)
        {
            // A missing extension key means no association. Otherwise its default value must equal
            // fileType, and Equals is false when that value is null or not a string.
            RegistryKey ext = Registry.CurrentUser.OpenSubKey(classes + "." + supportedType);
            if (ext == null) return false;
            object value = ext.GetValue("");
            ext.Close();
            return fileType.Equals(value);
        }

        public void CreateAssociation(string fileType, string friendlyName, string appPath, string supportedType, string defaultIcon)
        {
            RegistryKey ext = Registry.CurrentUser.CreateSubKey(classes + "." + supportedType);
            ext.SetValue("", fileType);
            ext.Close();

            RegistryKey type = Registry.CurrentUser.CreateSubKey(classes + fileType);
            type.SetValue("", friendlyName);
            type.CreateSubKey("DefaultIcon").SetValue("", defaultIcon);
            // Quoting the program path and %1 keeps paths with spaces as single arguments.
            type.CreateSubKey("shell\\open\\command").SetValue("", "\"" + appPath + "\" \"%1\"");
            type.Close();
        }
    }
}
