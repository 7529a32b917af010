using System;
using System.IO;

namespace ADUtilsLib
{
    /// <summary>
    /// 程序设置
    /// </summary>
    public static class Initializer
    {
        /// <summary>
        /// 程序旁的 Settings.ini
        /// </summary>
        public static IniSettings IniSettings = new IniSettings(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Settings.ini"));
    }

    /// <summary>
    /// 设置文件: 每行 名称=值
    /// </summary>
    public class IniSettings
    {
        /// <summary>
        /// 界面语言: 0 English, 1 简体中文, 2 繁體中文
        /// </summary>
        public int Language { get; set; }

        /// <summary>
        /// 通讯方式; 为2时不显示波特率设置
        /// </summary>
        public int Communication { get; set; }

        /// <summary>
        /// 读设置文件; 文件不在时全用默认值
        /// </summary>
        public IniSettings(string path)
        {
            if (!File.Exists(path)) { return; }
            foreach (string line in File.ReadAllLines(path))
            {
                string[] pair = line.Split('=');
                if (pair.Length != 2) { continue; }
                switch (pair[0].Trim())
                {
                    case "Language": Language = Convert.ToInt32(pair[1]); break;
                    case "Communication": Communication = Convert.ToInt32(pair[1]); break;
                }
            }
        }

        /// <summary>
        /// 当前语言的字符串, 按keys的顺序: English为keys本身
        /// </summary>
        /// <param name="path">字符串所属的界面部分; 三种语言都随调用给出, 不另读文件</param>
        /// <param name="keys">English</param>
        /// <param name="simplified">简体中文</param>
        /// <param name="traditional">繁體中文</param>
        public string[] LoadLanguage(string path, string[] keys, string[] simplified, string[] traditional)
        {
            switch (Language)
            {
                case 1: return simplified;
                case 2: return traditional;
                default: return keys;
            }
        }
    }
}
