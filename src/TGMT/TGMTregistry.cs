/*
 * Settings kept in the registry under HKEY_CURRENT_USER\Software\<name>, the name given to Init.
 * A Read call returns its default when the key is absent or holds a value of another kind.
 */
using System;
using Microsoft.Win32;

namespace TGMTcs
{
    public class TGMTregistry
    {
        static TGMTregistry m_instance;
        /// <summary>
        /// Reads and saves made before Init go under Software\TGMT.
        /// </summary>
        String m_keyPath = "Software\\TGMT";

        public static TGMTregistry GetInstance()
        {
            if (m_instance == null)
            {
                m_instance = new TGMTregistry();
            }
            return m_instance;
        }

        public void Init(String name)
        {
            m_keyPath = "Software\\" + name;
        }

        object ReadValue(String key)
        {
            using (RegistryKey regKey = Registry.CurrentUser.OpenSubKey(m_keyPath))
            {
                // A key that was never created, as before the first save, gives null here and so
                // the caller's default.
                return regKey == null ? null : regKey.GetValue(key);
            }
        }

        public String ReadString(String key, String defaultValue)
        {
            object value = ReadValue(key);
            return value == null ? defaultValue : value.ToString();
        }

        public int ReadInt(String key, int defaultValue)
        {
            int result;
            // An absent value reads as "", which fails to parse and gives the default; a value
            // saved as 42 is stored as "42" and parses back to 42.
            return int.TryParse(ReadString(key, ""), out result) ? result : defaultValue;
        }

        public bool ReadBool(String key, bool defaultValue)
        {
            bool result;
            return bool.TryParse(ReadString(key, ""), out result) ? result : defaultValue;
        }

        public void SaveValue(String key, object value)
        {
            using (RegistryKey regKey = Registry.CurrentUser.CreateSubKey(m_keyPath))
            {
                // Every value is stored as its text, a string rather than a number, which is why
                // ReadInt and ReadBool parse; true is saved as "True", which bool.TryParse
                // accepts.
                regKey.SetValue(key, value.ToString());
            }
        }
    }
}
