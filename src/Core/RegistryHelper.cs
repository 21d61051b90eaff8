/*
 * Stores settings under HKEY_CURRENT_USER\Software\<Root>. The indexer takes a path such as
 * "Sub\\Name": the text before the last backslash picks a subkey, which is created if missing, and
 * the rest names the value. Each access opens a key, uses it and closes it, and the shared rKey
 * field only ever holds the key of the current call. Errors are printed to the console and
 * swallowed. RecentFiles keeps a numbered list of existing files, and SetAssociation registers a
 * file extension under HKEY_CLASSES_ROOT and notifies the shell.
 */
using System;
using System.Collections;
using Microsoft.Win32;
using System.IO;
using System.Runtime.InteropServices;

namespace eCopilotCANLogAnalyzer.Core
{
    class RegistryHelper
    {
        RegistryKey rKey;
        string sRootName;
        public RegistryHelper(string Root)
        {
            sRootName = "Software\\" + Root;
            // Opening the root key here creates Software\<Root> if it is absent; the key is closed
            // at once.
            rKey = GetRegKeyFromCurrentUser("");
            rKey.Close();
        }
        public object this[string name]
        {
            get
            {
                try
                {
                    // For "a\\b\\c", pos is the last backslash, so the subkey is "a\\b" and the
                    // value name is "c"; a name with no backslash reads from the root key itself.
                    int pos = name.LastIndexOf("\\");
                    rKey = GetRegKeyFromCurrentUser(name);
                    object result;
                    if (pos != -1)
                        result = rKey.GetValue(name.Substring(pos + 1, name.Length - pos - 1));
                    else
                        result = rKey.GetValue(name);
                    rKey.Close();
                    return result;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                    // Any error returns an empty string, while a missing value returns whatever
                    // GetValue gives for an absent name.
                    return "";
                }
            }
            set
            {
                try
                {
                    int pos = name.LastIndexOf("\\");
                    rKey = GetRegKeyFromCurrentUser(name);
                    if (pos != -1)
                        rKey.SetValue(name.Substring(pos + 1, name.Length - pos - 1), value);
                    else
                        rKey.SetValue(name, value);
                    rKey.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }
        /// <summary>
        /// Drops the text after the last backslash, which is the value name, and opens the
        /// remaining path writable under the root, creating it if needed. Returns null if that
        /// fails.
        /// </summary>
        private RegistryKey GetRegKeyFromCurrentUser(string name)
        {
            try
            {
                RegistryKey tmp;
                int pos = name.LastIndexOf("\\");
                if (pos != -1)
                    name = name.Substring(0, pos);
                else
                    name = "";
                tmp = Registry.CurrentUser.OpenSubKey(sRootName + "\\" + name, true);
                if (tmp == null)
                    tmp = Registry.CurrentUser.CreateSubKey(sRootName + "\\" + name);
                return tmp;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }
        /// <summary>
        /// Works like GetRegKeyFromCurrentUser, but under HKEY_CLASSES_ROOT.
        /// </summary>
        private RegistryKey getRegKeyFromClassesRoot(string name)
        {
            try
            {
                RegistryKey tmp;
                int pos = name.LastIndexOf("\\");
                if (pos != -1)
                    name = name.Substring(0, pos);
                else
                    name = "";
                tmp = Registry.ClassesRoot.OpenSubKey(sRootName + "\\" + name, true);
                if (tmp == null)
                    tmp = Registry.ClassesRoot.CreateSubKey(sRootName + "\\" + name);
                return tmp;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }
        public ArrayList RecentFiles
        {
            get
            {
                try
                {
                    ArrayList tmp = new ArrayList();
                    // The "a" is only a placeholder value name: the key actually opened is
                    // <Root>\Recent Files.
                    rKey = GetRegKeyFromCurrentUser("Recent Files\\a");
                    int i = 0;
                    String s;
                    // Reads file0, file1 and so on up to the first missing number. Entries whose
                    // file no longer exists are left out, but counting goes on past them.
                    while ((s = (string)rKey.GetValue("file" + i)) != null)
                    {
                        if (File.Exists(s))
                            tmp.Add(s);
                        i++;
                    }
                    rKey.Close();
                    return tmp;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                    return null;
                }
            }
            set
            {
                try
                {
                    rKey = GetRegKeyFromCurrentUser("");
                    // The old list is removed first so that higher-numbered entries from a longer
                    // earlier list cannot linger; false means an absent key is not an error.
                    rKey.DeleteSubKeyTree("Recent Files", false);
                    rKey.Close();
                    rKey = GetRegKeyFromCurrentUser("Recent Files\\a");
                    int i = 0;
                    foreach (string s in value)
                    {
                        if (File.Exists(s))
                        {
                            // Only existing files are written, and i grows only then, so the
                            // numbers stay contiguous from 0 as the getter's stop-at-first-gap
                            // loop needs.
                            rKey.SetValue("file" + i, s);
                            i++;
                        }
                    }
                    rKey.Close();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.ToString());
                }
            }
        }
        public void Delete()
        {
            try
            {
                rKey = Registry.CurrentUser;
                // Removes the whole settings tree, including the recent-files list.
                rKey.DeleteSubKeyTree(sRootName);
                rKey.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
            }
        }
        public static void SetAssociation(string Extension, string KeyName, string OpenWith, string FileDescription)
        {
            RegistryKey BaseKey;
            RegistryKey OpenMethod;
            RegistryKey Shell;

            BaseKey = Registry.ClassesRoot.CreateSubKey(Extension);
            // The extension's default value names the KeyName entry, which holds the description,
            // icon and open command.
            BaseKey.SetValue("", KeyName);

            BaseKey.Close();
            BaseKey = Registry.ClassesRoot.CreateSubKey(KeyName);
            BaseKey.SetValue("", FileDescription);
            using (RegistryKey Icon = BaseKey.CreateSubKey("DefaultIcon"))
                Icon.SetValue("", "\"" + OpenWith + "\",0");
            Shell = BaseKey.CreateSubKey("Shell");
            OpenMethod = Shell.CreateSubKey("Open");
            using (RegistryKey Command = OpenMethod.CreateSubKey("Command"))
                Command.SetValue("", "\"" + OpenWith + "\" \"%1\"");
            OpenMethod.Close();
            Shell.Close();
            BaseKey.Close();

            BaseKey = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Explorer\\FileExts\\" + Extension);
            if (BaseKey != null)
            {
                // Removes Explorer's stored per-user choice for this extension so that it does not
                // take precedence over the association just written.
                BaseKey.DeleteSubKey("UserChoice", false);
                BaseKey.Close();
            }
            // 0x8000000 is SHCNE_ASSOCCHANGED, which tells the shell that file associations
            // changed so it refreshes icons and handlers.
            SHChangeNotify(0x8000000, 0x0000, IntPtr.Zero, IntPtr.Zero);
        }

        [DllImport("shell32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        public static extern void SHChangeNotify(uint wEventId, uint uFlags, IntPtr dwItem1, IntPtr dwItem2);
    }
}
