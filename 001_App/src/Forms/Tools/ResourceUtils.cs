/*
 * Returns a stream for the first manifest resource of the executing assembly whose name ends with
 * the given id, ignoring case. It returns null when no name matches.
 */
using System;
using System.IO;
using System.Reflection;

namespace App.Forms.Tools
{
    public class ResourceUtils
    {
        public static Stream GetResource(string id)
        {
            Stream stream = null;
            Assembly assembly = Assembly.GetExecutingAssembly();
            string[] names = assembly.GetManifestResourceNames();
            foreach (var item in names)
            {
                // This is a suffix match, so the id "logo.png" matches a resource name such as
                // "App.Forms.logo.png".
                if (item.EndsWith(id, StringComparison.OrdinalIgnoreCase))
                {
                    stream = assembly.GetManifestResourceStream(item);
                    break;
                }
            }
            return stream;
        }
    }
}
