/*
 * Loads a key=value text file from the application's lang folder into a dictionary, and uses it to
 * translate display text. Any text without an entry passes through unchanged. InitLang must run
 * before lookups. SetLang only stores the choice in the ini file, so the new language takes effect
 * on the next InitLang call that is made without an argument.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace garrorix.poco
{
    public class LangHelper
    {
        /// <summary>
        /// Single shared instance whose dictionary every caller reads and every InitLang call
        /// rebuilds.
        /// </summary>
        public static LangHelper INSTANCE = new LangHelper();

        private Dictionary<string, string> langDic = new Dictionary<string, string>();

        public void InitLang(string langType =null)
        {
            // The dictionary is cleared first, so a missing file leaves no translations and
            // GetDisplay returns its input.
            langDic.Clear();

            if (langType == null)
            {
                langType = IniUtil.INSTANCE.getString("config", "lang", "cn");
            }
            // For langType "cn", the path is <ApplicationBase>lang\cn.txt.
            string path = AppDomain.CurrentDomain.SetupInformation.ApplicationBase + "lang\\" + langType + ".txt";

            if (!System.IO.File.Exists(path))
                return;
            string[] txtDatas = System.IO.File.ReadAllLines(path);
            for (int i = 0; i < txtDatas.Length; i++)
            {
                if (!txtDatas[i].Contains("="))
                {
                    continue;
                }
                // The value is the text between the first and second '=', so the line "a=b=c" maps
                // "a" to "b".
                string[] txtData = txtDatas[i].Split('=');
                // A key repeated in the file takes the value of its last line.
                langDic[txtData[0]] = txtData[1];
            }
        }

        public string GetDisplay(string txt )
        {
            // A null txt makes ContainsKey throw ArgumentNullException; the menu helpers skip
            // empty text before calling.
            if (langDic.ContainsKey(txt))
            {
                return langDic[txt];
            }
            else return txt;
        }

        private void SetToolStripItemDisplay(ToolStripItem item)
        {
            if (!string.IsNullOrEmpty(item.Text))
            {
                item.Text = GetDisplay(item.Text);
            }
        }
        /// <summary>
        /// 按语言文件翻译菜单及其子菜单的显示文本
        /// </summary>
        public void SetContextMenuStripDisplay(ContextMenuStrip menuStrip)
        {
            // Only ToolStripMenuItem entries at the top level are translated, along with their
            // direct drop-down items. Deeper submenus are left untouched.
            foreach (ToolStripItem item in menuStrip.Items)
            {
                ToolStripMenuItem m = item as ToolStripMenuItem;
                if (m == null)
                {
                    continue;
                }
                if (!string.IsNullOrEmpty(m.Text))
                {
                    m.Text = GetDisplay(m.Text);
                }

                if (m.HasDropDownItems)
                {
                    foreach (ToolStripItem item2 in m.DropDownItems)
                    {
                        SetToolStripItemDisplay(item2);
                    }
                }
            }
        }

        public void SetLang(string lang)
        {
            IniUtil.INSTANCE.IniWriteValue("config", "lang", lang);
        }
    }
}
