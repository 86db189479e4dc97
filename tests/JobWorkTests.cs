/*
 * Tests the JobWork factories and text helpers. Factories set the action, its Chinese display name
 * and timing defaults read from the config file's defaultValue section. GetDetailInfo builds a
 * per-action summary, DataContent turns Data into placeholders, and GetDataContentFinal formats,
 * computes an age or maps the content. Tests run in the app-folder collection because one of them
 * deletes config.ini, which would upset parallel tests that use it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using garrorix.poco;
using Xunit;

namespace garrorix.Tests
{
    [Collection("app folder")]
    public class JobWorkTests
    {
        [Fact]
        public void FactoriesNameTheirSteps()
        {
            var window = JobWork.MakeJob4ActivateWindow("his", "C:\\his.exe");
            Assert.Equal(JobWork.COMMAND_ACTIVATE_WINDOW, window.Action);
            Assert.Equal("窗口激活", window.ActionName);
            Assert.Equal("his", window.ProcessName);
            Assert.Equal("目标点击", JobWork.MakeJob4Click().ActionName);
            Assert.Equal("目标双击", JobWork.MakeJobWork(JobWork.COMMAND_DOUBLE_CLICK).ActionName);
            var key = JobWork.MakeJobWork4InputKEY(13);
            Assert.Equal(JobWork.COMMAND_INPUT_KEY, key.Action);
            Assert.Equal("模拟按键", key.ActionName);
            Assert.Equal(13, key.KeyData);
            var input = JobWork.MakeJobWork(JobWork.COMMAND_INPUT, 9, "memo");
            Assert.Equal("内容输入", input.ActionName);
            Assert.Equal("memo", input.Description);
            // An unknown action gets an empty name, while its detail info is null.
            Assert.Equal("", JobWork.GetCommandName("copy"));
        }

        [Fact]
        public void DefaultsComeFromConfig()
        {
            // With no config file, the built-in defaults apply: wait 50, delay 50, overtime 1000
            // and interval 100.
            File.Delete(IniUtil.INSTANCE.INI_PATH);
            var plain = JobWork.MakeJob4Click();
            Assert.Equal(new[] { 50, 50, 1000, 100 }, new[] { plain.Wait, plain.Delay, plain.Overtime, plain.Interval });

            IniUtil.INSTANCE.IniWriteValue("defaultValue", "wait", "10");
            IniUtil.INSTANCE.IniWriteValue("defaultValue", "delay", "20");
            IniUtil.INSTANCE.IniWriteValue("defaultValue", "overtime", "3000");
            IniUtil.INSTANCE.IniWriteValue("defaultValue", "interval", "400");
            var set = JobWork.MakeJob4Click();
            Assert.Equal(new[] { 10, 20, 3000, 400 }, new[] { set.Wait, set.Delay, set.Overtime, set.Interval });
        }

        [Fact]
        public void DetailInfoDescribesEachAction()
        {
            var window = JobWork.MakeJob4ActivateWindow("his", null);
            // A null program path is shown as empty brackets.
            Assert.Equal("程序路径=>[];进程名称=>[his];", window.GetDetailInfo());

            var click = JobWork.MakeJobWork(JobWork.COMMAND_DOUBLE_CLICK);
            click.Target = "OK";
            click.Interval = 100;
            click.Overtime = 1000;
            Assert.Equal("查找目标=>[OK];查找间隙时长=>[100ms];超时时长=>[1000ms];", click.GetDetailInfo());
            click.Position = "3,4";
            // A Position adds the relative top-left coordinate right after the target.
            Assert.Equal("查找目标=>[OK]，相对左上坐标(3,4);查找间隙时长=>[100ms];超时时长=>[1000ms];", click.GetDetailInfo());

            var input = new JobWork { Action = JobWork.COMMAND_INPUT, Data = "birthday", DataFormat = "yyyyMMdd", DoMap = true };
            // DoMap adds the 数据映射 marker after the format.
            Assert.Equal("输入内容=>[birthday];格式化[yyyyMMdd];数据映射;", input.GetDetailInfo());

            var key = JobWork.MakeJobWork4InputKEY(13);
            key.Interval = 100;
            // The press count defaults to 1.
            Assert.Equal("虚拟按键=>[13];操作次数=>[1];操作间隔=>[100ms];", key.GetDetailInfo());

            Assert.Null(new JobWork { Action = "copy" }.GetDetailInfo());
        }

        [Fact]
        public void DataContentMakesPlaceholders()
        {
            // Data is split on "+" and each field is wrapped as ${name}. Empty Data gives an empty
            // string.
            Assert.Equal("${a}${b}", new JobWork { Data = "a+b" }.DataContent);
            Assert.Equal("${a}", new JobWork { Data = "a" }.DataContent);
            Assert.Equal("", new JobWork().DataContent);
        }

        [Fact]
        public void FinalContentFormatsAndMaps()
        {
            var birthday = new JobWork { DataFormat = "yyyyMMdd" };
            // Without content the result is empty, even when a format is set.
            Assert.Equal("", birthday.GetDataContentFinal(null));
            birthday.DataContent = "2001-02-03";
            Assert.Equal("20010203", birthday.GetDataContentFinal(null));

            var age = new JobWork { DataFormat = "age()", DataContent = DateTime.Today.AddYears(-20).ToString("yyyy-MM-dd") };
            Assert.Equal("20", age.GetDataContentFinal(null));
            age.DataContent = DateTime.Today.AddDays(1).AddYears(-20).ToString("yyyy-MM-dd");
            // A birthday one day later than today minus 20 years has not yet passed, so the age is
            // 19, not 20.
            Assert.Equal("19", age.GetDataContentFinal(null));

            var sex = new JobWork { DataFormat = "yyyy", DoMap = true, DataContent = "1" };
            // With DoMap on, "1" is looked up in the map and becomes 男.
            Assert.Equal("男", sex.GetDataContentFinal(new Dictionary<string, string> { { "1", "男" } }));
            sex.DoMap = false;
            // With DoMap off, "1" comes back unchanged despite the yyyy format.
            Assert.Equal("1", sex.GetDataContentFinal(null));
        }
    }
}
