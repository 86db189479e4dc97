/*
 * Runs the library's jobs the way its desktop program does and prints each result. It writes an
 * overtime value to the config file and reads it back, then builds a click job and an input job
 * and prints their details and the final input text. It then prints a feedback reply and two XML
 * documents, and finally loads English texts and translates a context menu made from the jobs'
 * action names. The config value is written first because the job factories take their timing
 * defaults from that section.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using garrorix.poco;

namespace garrorix.Example
{
    /// <summary>
    /// Calls the library's jobs the way its desktop program does and prints what they give back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            // The click made below reads this value, so its detail shows 超时时长=>[3000ms].
            IniUtil.INSTANCE.IniWriteValue("defaultValue", "overtime", "3000");
            // The fallback of 1000 applies only when the key is missing or is not an integer.
            Console.WriteLine("config.ini overtime: " + IniUtil.INSTANCE.getString("defaultValue", "overtime")
                + " as int " + IniUtil.INSTANCE.getInt("defaultValue", "overtime", 1000));

            JobWork click = JobWork.MakeJob4Click();
            click.Target = "Save";
            JobWork input = JobWork.MakeJobWork(JobWork.COMMAND_INPUT);
            input.Data = "patientBob";
            input.DataFormat = "yyyy/MM/dd";
            // Setting DataContent replaces the placeholder text ${patientBob} that Data alone
            // would give. The date is then rewritten with DataFormat.
            input.DataContent = "1990-01-02";
            Console.WriteLine(click.ActionName + ": " + click.GetDetailInfo());
            Console.WriteLine(input.ActionName + ": " + input.GetDetailInfo());
            // The map may be null because DoMap is left off.
            Console.WriteLine("input text: " + input.GetDataContentFinal(null));

            // The reply's command becomes printFeedback and its state is 0.
            var feedback = CommandInfo<object>.MakeFeedback(Guid.NewGuid().ToString(), "print");
            Console.WriteLine("feedback: " + feedback.Command + " state " + feedback.Data["state"]);

            Console.WriteLine(MakeP1XmlHelper.GenerateFromDictionary(new Dictionary<string, string>
            {
                { "patientId", "P001" }, { "patientName", "Li Lei" }, { "patientBob", "1990-01-02" }, { "sphOs", "-1.25" }
            }));
            // Type is not set here, yet it comes out as "0" in the task element.
            Console.WriteLine(MakeP2XmlHelper.GenerateXml(new MakeP2XmlData { RPTFileNameOut = "report.pdf", TaskID = "T001" }));

            LangHelper.INSTANCE.SetLang("en");
            // With no argument, InitLang loads the language that SetLang just saved.
            LangHelper.INSTANCE.InitLang();
            var menu = new ContextMenuStrip();
            menu.Items.Add(new ToolStripMenuItem(click.ActionName));
            menu.Items.Add(new ToolStripMenuItem(input.ActionName));
            // Only the top two menu levels are translated, and texts missing from the table keep
            // their Chinese name.
            LangHelper.INSTANCE.SetContextMenuStripDisplay(menu);
            foreach (ToolStripItem item in menu.Items)
            {
                // For the click item this prints "Click target".
                Console.WriteLine("menu: " + item.Text);
            }
        }
    }
}
