/*
 * Provides static helpers that create an object from a full type name by reflection, and format a
 * byte count as gigabytes, megabytes or grouped bytes.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

namespace MelteRel.Core
{
    public class CoreHelper
    {
        public CoreHelper()
        {
        }

        /// <summary>
        /// 动态构建控件 时候使用
        /// </summary>
        public static object CreateObjects(string name)
        {
            try
            {
                // Searches the Windows Forms assembly first, then System.Drawing, then the core
                // library, and keeps the first instance found.
                object result = typeof(Control).Assembly.CreateInstance(name);
                if (result == null)
                    result = typeof(Point).Assembly.CreateInstance(name);
                if (result == null)
                    result = typeof(string).Assembly.CreateInstance(name);

                if (result == null)
                {
                    // If none of those assemblies has the type, scans every loaded assembly and
                    // stops at the first match; result stays null if nothing matches.
                    System.Reflection.Assembly[] ass = AppDomain.CurrentDomain.GetAssemblies();
                    foreach (System.Reflection.Assembly a in ass)
                    {
                        result = a.CreateInstance(name);
                        if (result != null)
                            break;
                    }
                }
                // A Control is returned with its layout still suspended.
                if (result is System.Windows.Forms.Control)
                    ((System.Windows.Forms.Control)result).SuspendLayout();
                return result;
            }
            catch (Exception)
            {
                // Any exception, such as a type with no public parameterless constructor, gives
                // null, the same as an unknown name.
                return null;
            }
        }

        public static string ConvertToGBString(ulong size)
        {
            float unit = 1024.0F;
            // Example: 1610612736 bytes gives "1.5 GB", and zero gives "0 GB".
            return (size / unit / unit / unit).ToString("0.##") + " GB";
        }

        public static string ConvertToMString(ulong size)
        {
            float unit = 1024.0F;
            // For example, 1572864 bytes gives "1.5 MB".
            return (size / unit / unit).ToString("0.##") + " MB";
        }

        public static string ConvertToByteString(ulong size)
        {
            // For example, 1234567 gives "1,234,567 字节" under a culture that groups digits with
            // commas.
            return size.ToString("#,##0") + " 字节";
        }

        
    }
}
