/*
 * Wraps the kernel32 private profile functions so that settings can be read and written by section
 * and key in the INI file named by path. Each typed Write method turns its value into text. Each
 * Read method fetches text with a default as fallback, then parses it, and returns the default
 * when the text does not parse. Nothing is cached, so every call goes to the file.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Ini
{
    class IniFile
    {
        /// <summary>
        /// Every call uses this value as it stands. The constructor sets it, but the field is
        /// public and can be reassigned later.
        /// </summary>
        public string path;

        /// <summary>
        /// None of the methods below look at the return values of these imports.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// INIFile Constructor.
        /// </summary>
        public IniFile(string INIPath)
        {
            this.path = INIPath;

        }
        /// <summary>
        /// Write Data to the INI File
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <PARAM name="Value"></PARAM>
        /// Value Name
        public void WriteString(String Section, String Key, String Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }
        /// <summary>
        /// Reads data from INI File as string
        /// </summary>
        /// <PARAM name="Section"></PARAM>
        /// Section name
        /// <PARAM name="Key"></PARAM>
        /// Key Name
        /// <returns></returns>
        /// Retrieves the correcponding string for the entry, the default value if no entry found
        public string ReadString(String Section, String Key, String DefaultValue)
        {
            // The buffer holds 255 characters including the terminating null, so at most 254
            // characters of a value come back. When the key is absent, the API copies DefaultValue
            // into the buffer instead.
            StringBuilder buffer = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, DefaultValue, buffer, 255, this.path);
            return buffer.ToString();
        }


        public void WriteInt(String Section, String Key, Int32 Value)
        {
            WritePrivateProfileString(Section, Key, Value.ToString(), this.path);
        }
        public Int32 ReadInt(String Section, String Key, Int32 DefaultValue)
        {
            StringBuilder buffer = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, DefaultValue.ToString(), buffer, 255, this.path);
            // The default is passed in as text as well, so a missing key parses back to
            // DefaultValue. Text such as "12a", or a number beyond Int32 range, fails isInt and
            // also yields DefaultValue.
            if (isInt(buffer.ToString()))
                return Convert.ToInt32(buffer.ToString());
            else
                return DefaultValue;
        }
        public void WriteDouble(String Section, String Key, Double Value)
        {
            WritePrivateProfileString(Section, Key, Value.ToString(), this.path);
        }
        public Double ReadDouble(String Section, String Key, Double DefaultValue)
        {
            StringBuilder buffer = new StringBuilder(255);
            GetPrivateProfileString(Section, Key, DefaultValue.ToString(), buffer, 255, this.path);
            if (isDouble(buffer.ToString()))
                return Convert.ToDouble(buffer.ToString());
            else
                return DefaultValue;
        }

        public void WriteBool(String Section, String Key, Boolean Value)
        {
            // The value is stored as "1" or "0", the only two texts that ReadBool maps to true or
            // false.
            if (Value)
                WritePrivateProfileString(Section, Key, "1", this.path);
            else
                WritePrivateProfileString(Section, Key, "0", this.path);
        }
        public Boolean ReadBool(String Section, String Key, Boolean DefaultValue)
        {
            StringBuilder buffer = new StringBuilder(255);
            // The default goes in as "True" or "False", which does not parse as a byte, so a
            // missing key falls through to the else branch and returns DefaultValue.
            GetPrivateProfileString(Section, Key, DefaultValue.ToString(), buffer, 255, this.path);

            Byte Cislo = 0;
            Boolean Vratit = false;
            // Mapping: "0" gives false and "1" gives true. "2" to "255" give DefaultValue, and so
            // does anything that is not a byte, such as "-1", "256" or "yes".
            if (isByte(buffer.ToString()))
            {
                Cislo = Convert.ToByte(buffer.ToString());
                if (Cislo == 0)
                    Vratit = false;
                if (Cislo == 1)
                    Vratit = true;
                if (Cislo > 1)
                    Vratit = DefaultValue;
            }
            else
                Vratit = DefaultValue;

            return Vratit;
        }

        /// <summary>
        /// The three helpers only test whether the text parses; the callers then parse it a second
        /// time with Convert.
        /// </summary>
        private bool isInt(string Str)
        {
            Int32 Cislo;
            return Int32.TryParse(Str, out Cislo);
        }
        private bool isByte(string Str)
        {
            Byte Cislo;
            return Byte.TryParse(Str, out Cislo);
        }
        private bool isDouble(string Str)
        {
            Double Cislo;
            return Double.TryParse(Str, out Cislo);
        }
    }
}
