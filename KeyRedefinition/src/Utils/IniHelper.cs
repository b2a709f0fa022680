/*
 * Reads and writes one INI file through the Win32 private-profile calls, keeping the file path
 * given at construction. Section and key lists are fetched into a 4096-byte native buffer and
 * split on zero characters. Single values are read through a 1024-character StringBuilder. Writes
 * and deletes all use the same write call, with a null key or value selecting a delete, and treat
 * a nonzero result as success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;

namespace Utils
{
    public class IniHelper
    {
        private string filepath;

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, IntPtr lpReturnedString, int nSize, string lpFileName);


        [DllImport("kernel32")]
        private static extern int WritePrivateProfileString(string mpAppName, string mpKeyName, string mpDefault, string mpFileName);

        /// <summary>
        /// Creates an empty file when none exists, so later calls find a file to work on.
        /// </summary>
        public IniHelper(string filepath)
        {
            this.filepath = filepath;
            if (!File.Exists(filepath))
            {
                FileStream fs = File.Create(filepath);
                fs.Close();
            }
        }

        /// <summary>
        /// A null section and key make the call list every section name, each followed by a zero.
        /// Returns null when the call returns 0, as it does for a file with no sections.
        /// </summary>
        public string[] getSections()
        {
            IntPtr pReturnedString = Marshal.AllocHGlobal(1024*4);
            int nSize = 1024*4;
            int resultSize = GetPrivateProfileString(null, null, null, pReturnedString, nSize, this.filepath);
            if (resultSize <= 0)
            {
                // The buffer is freed on both paths because it is native memory that the garbage
                // collector does not track.
                Marshal.FreeHGlobal(pReturnedString);
                return null;
            }

            // The ANSI import wrote bytes, read back as an ANSI string with its zeros.
            char[] buf = Marshal.PtrToStringAnsi(pReturnedString, resultSize).ToCharArray();
            StringBuilder sb = new StringBuilder();
            List<string> list = new List<string>();
            for (int i = 0; i < buf.Length; i++)
            {
                // Every zero closes one name and starts the next; characters after the last zero
                // within resultSize are not added.
                if (buf[i] != 0)
                {
                    sb.Append(buf[i]);
                }
                else
                {
                    list.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                }
            }
            Marshal.FreeHGlobal(pReturnedString);
            string[] sects = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                sects[i] = list[i];
            }
            return sects;
        }

        /// <summary>
        /// Works like getSections, but naming a section makes the call list that section's key
        /// names; returns null when it lists none.
        /// </summary>
        public string[] getKeys(string section)
        {
            IntPtr pReturnedString = Marshal.AllocHGlobal(1024 * 4);
            int nSize = 1024 * 4;
            int resultSize = GetPrivateProfileString(section, null, null, pReturnedString, nSize, this.filepath);
            if (resultSize <= 0)
            {
                Marshal.FreeHGlobal(pReturnedString);
                return null;
            }
           
            // The ANSI import wrote bytes, read back as an ANSI string with its zeros.
            char[] buf = Marshal.PtrToStringAnsi(pReturnedString, resultSize).ToCharArray();
            StringBuilder sb = new StringBuilder();
            List<string> list = new List<string>();
            for (int i = 0; i < buf.Length; i++)
            {
                if (buf[i] != 0)
                {
                    sb.Append(buf[i]);
                }
                else
                {
                    list.Add(sb.ToString());
                    sb.Remove(0, sb.Length);
                }
            }
            Marshal.FreeHGlobal(pReturnedString);
            string[] sects = new string[list.Count];
            for (int i = 0; i < list.Count; i++)
            {
                sects[i] = list[i];
            }
            return sects;
        }

        //读取单个值
        public string getValue(string section,string key)
        {
            // With an empty default, a missing key and an empty value both make the call return 0,
            // and both give null; longer values are cut to fit the 1024-character buffer.
            StringBuilder temp = new StringBuilder(1024,2048);
            int i = GetPrivateProfileString(section, key, "", temp, 1024, this.filepath);
            if (i <= 0) return null;
            return temp.ToString();
        }

     

        //写入单个值
        public bool setValue(string section,string key, string value)
        {
            // Any nonzero result counts as written; the section and key are created if they do not
            // exist.
            long k = WritePrivateProfileString(section, key, value, this.filepath);
            if (k == 0) return false;
            return true;
        }

        //清除区域
        public bool delSection(string section)
        {
            // A null key removes the whole section along with all its keys.
            long k = WritePrivateProfileString(section, null, null, this.filepath);
            if (k == 0) return false;
            return true;
        }

        //清除键
        public bool delKey(string section,string key)
        {
            // A null value removes only this key and leaves the rest of the section.
            long k = WritePrivateProfileString(section, key, null, this.filepath);
            if (k == 0) return false;
            return true;
        }


    }
}
