/*
 * Tests display-text translation. A language table is read from lang/<name>.txt as key=value
 * lines. Lookups return the original text when there is no entry or no such language. Menus are
 * translated two levels deep.
 */
using System;
using System.IO;
using System.Windows.Forms;
using garrorix.poco;
using Xunit;

namespace garrorix.Tests
{
    [Collection("app folder")]
    public class LangHelperTests
    {
        [Fact]
        public void SavedLanguageTranslatesTexts()
        {
            LangHelper.INSTANCE.SetLang("en");
            LangHelper.INSTANCE.InitLang();
            Assert.Equal("Click target", LangHelper.INSTANCE.GetDisplay(JobWork.MakeJob4Click().ActionName));
            // A text with no entry in the table is returned unchanged.
            Assert.Equal("未知", LangHelper.INSTANCE.GetDisplay("未知"));

            LangHelper.INSTANCE.InitLang("xx");
            // An unknown language leaves every text as it is.
            Assert.Equal("目标点击", LangHelper.INSTANCE.GetDisplay("目标点击"));

            string dup = AppDomain.CurrentDomain.BaseDirectory + "lang/dup.txt";
            File.WriteAllLines(dup, new[] { "目标点击=Click", "目标点击=Click target", "内容输入=Input content" });
            LangHelper.INSTANCE.InitLang("dup");
            // The file is removed right after loading, yet the loaded texts stay in memory.
            File.Delete(dup);
            // Of the two lines for the same key, the later one wins.
            Assert.Equal("Click target", LangHelper.INSTANCE.GetDisplay("目标点击"));
            Assert.Equal("Input content", LangHelper.INSTANCE.GetDisplay("内容输入"));
        }

        [Fact]
        public void MenuIsTranslatedTwoLevelsDeep()
        {
            LangHelper.INSTANCE.InitLang("en");
            var third = new ToolStripMenuItem("模拟按键");
            var second = new ToolStripMenuItem("内容输入", null, third);
            var top = new ToolStripMenuItem("目标点击", null, second);
            var menu = new ContextMenuStrip();
            menu.Items.Add(top);
            LangHelper.INSTANCE.SetContextMenuStripDisplay(menu);
            Assert.Equal("Click target", top.Text);
            Assert.Equal("Input content", second.Text);
            // The third level is never visited, so it keeps its Chinese text.
            Assert.Equal("模拟按键", third.Text);
        }
    }
}
