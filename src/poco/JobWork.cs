/*
 * Describes one step of a UI automation job: activate a window, click or double-click a target,
 * type content, or send a key. Action holds one of the command constants, and ActionName holds its
 * display text. The constructor overrides the timing defaults with values from the ini file. The
 * factories then fill in the action-specific fields. DataContent turns Data into a "${...}"
 * placeholder template. GetDataContentFinal turns a value stored through the DataContent setter
 * into the final input text, first applying date formatting and then map lookup. GetDetailInfo
 * builds a one-line summary whose content depends on Action.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace garrorix.poco
{
    /// <summary>
    /// 激活窗口，点击控件，拷贝文件，操作。
    /// </summary>
    public class JobWork
    {
        /// <summary>
        /// Action is compared against these exact strings; GetCommandName and GetDetailInfo treat
        /// any other value as unknown.
        /// </summary>
        public const string COMMAND_ACTIVATE_WINDOW = "activateWindow";
        public const string COMMAND_CLICK = "click";
        public const string COMMAND_DOUBLE_CLICK = "dbclick";
        public const string COMMAND_INPUT = "input";
        public const string COMMAND_INPUT_KEY = "inputKey";

        /// <summary>
        /// Written only by the DataContent setter and read only by GetDataContentFinal; the
        /// DataContent getter never reads it.
        /// </summary>
        private string dataContent;

        /// <summary>
        /// 目标操作
        /// </summary>
        public string Action { set; get; }

        /// <summary>
        /// 操作名称
        /// </summary>
        public string ActionName { set; get; }


        /// <summary>
        /// 执行程序路径
        /// </summary>
        public string ProgramPath { set; get; }
        /// <summary>
        /// 正在运行的程序
        /// </summary>
        public string ProcessName { set; get; }

        /// <summary>
        /// 开始搜索目标是的窗体
        /// </summary>
        public string WindowTitle { set; get; }

        /// <summary>
        /// 目标：如按钮文本、txt文本
        /// </summary>
        public string Target { set; get; }

        /// <summary>
        /// 窗体点击操作：相对坐标
        /// </summary>
        public string Position { set; get; }

        /// <summary>
        /// 整个描述：XX窗口激活。。。。输入XX内容
        /// </summary>
        public string Description { set; get; }

        /// <summary>
        /// 按键输入
        /// </summary>
        public int KeyData { set; get; }


        /// <summary>
        /// 数据字典
        /// </summary>
        public string Data { set; get; }


        /// <summary>
        /// The getter builds placeholders from Data and ignores what the setter stored. For
        /// example, Data "name+age" gives "${name}${age}", and Data "name" gives "${name}".
        /// </summary>
        public string DataContent
        {
            get
            {
                if(string.IsNullOrEmpty(Data) )
                {
                    return "";
                }
                else if(Data.Contains("+"))
                {
                    string[] datas = Data.Split('+');
                    string rt = "";
                    // Empty parts are kept, so "a++b" gives "${a}${}${b}".
                    for(int i = 0;i<datas.Length;i++)
                    {
                        rt += "${" + datas[i] + "}";
                    }
                    return rt;
                }
                else 
                return "${" + Data + "}";
            }
            set { dataContent = value; }
        }

        /// <summary>
        /// json的数据格式
        /// </summary>
        public string DataFormat { set; get; }

        /// <summary>
        /// 映射
        /// </summary>
        public bool DoMap { set; get; }


        /// <summary>
        /// 使用
        /// </summary>
        public string Ignore { set; get; }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public string GetDataContentFinal(Dictionary<string, string> map)
        {
            // A null or empty stored value returns "" and skips both formatting and mapping.
            if (string.IsNullOrEmpty(dataContent))
            {
                return "";
            }
            else
            {
                string result = dataContent;

                if (!string.IsNullOrEmpty(DataFormat))
                {
                    // Formatting applies only when the value parses as a date. A parse failure, or
                    // an invalid format string, is swallowed, and the raw text then goes on to the
                    // map step.
                    try
                    {
                        // Convert.ToDateTime parses using the current culture, so the accepted
                        // date forms depend on the machine settings.
                        DateTime dt = Convert.ToDateTime(result);
                        // "age()" is a special format giving full years, one less until this
                        // year's birthday, e.g. born 2000-12-31 gives 24 until 2025-12-31.
                        if (DataFormat == "age()")
                        {
                            //计算年龄
                            result = (DateTime.Now.Year - dt.Year - (dt.Date.AddYears(DateTime.Now.Year - dt.Year) > DateTime.Today ? 1 : 0)) + "";
                        }
                        else
                        {
                            // Any other DataFormat is a DateTime format string; with "yyyy-MM-dd",
                            // a parsed value of 3 May 1990 becomes "1990-05-03".
                            result = dt.ToString(DataFormat);
                        }
                    }
                    catch
                    {

                    }
                }

                // Mapping runs after formatting, so map keys must match the formatted text. When
                // DoMap is true, map must not be null. A value with no map entry passes through
                // unchanged.
                if (DoMap && map.ContainsKey(result))
                {
                    result = map[result];
                }

                return result;
            }
        }

        /// <summary>
        /// 每次等待时间 单位 S
        /// </summary>
        public int Wait { set; get; } = 50;

        /// <summary>
        /// 每次执行后延时时长 单位 S
        /// </summary>
        public int Delay { set; get; } = 50;

        /// <summary>
        /// 执行时间超时时长 ms
        /// </summary>
        public int Overtime { set; get; } = 1000;

        /// <summary>
        /// 重复次数
        /// </summary>
        public int Times { set; get; } = 1;

        /// <summary>
        /// 多次执行时间间隔
        /// </summary>
        public int Interval { set; get; } = 200;

        /// <summary>
        /// 输入的方法 0 控件方法 1 键盘输入
        /// </summary>
        public int InutMode { set; get; } = 0;

        /// <summary>
        /// 1:全字匹配
        /// 0 模糊匹配
        /// </summary>
        public int IgnoreSimple { set; get; } = 2;

        
        /// <summary>
        /// 性别
        /// </summary>
        public string Sex { set; get; } = "${sex}";

        /// <summary>
        /// 性能优先，速度更快 但是容易失败
        /// </summary>
        public bool PerformanceFirst { set; get; } = true;

        /// <summary>
        /// The constructor body runs after the property initializers, so these ini values replace
        /// them. Interval's fallback of 100 also replaces its initializer of 200. Times, InutMode,
        /// IgnoreSimple and the other fields keep their initializer values. Every factory calls
        /// this constructor, so each new JobWork reads the ini file again.
        /// </summary>
        public JobWork()
        {
            Wait = IniUtil.INSTANCE.getInt("defaultValue", "wait", 50);
            Delay = IniUtil.INSTANCE.getInt("defaultValue", "delay", 50);
            Overtime = IniUtil.INSTANCE.getInt("defaultValue", "overtime", 1000);
            Interval = IniUtil.INSTANCE.getInt("defaultValue", "interval", 100);
        }
        /// <summary>
        /// Unknown or null command types return an empty display name.
        /// </summary>
        public static string GetCommandName(string commandType)
        {
            if (commandType == JobWork.COMMAND_ACTIVATE_WINDOW)
            {
                return "窗体激活";
            }
            else if (commandType == JobWork.COMMAND_CLICK)
            {
                return "目标点击";
            }
            else if (commandType == JobWork.COMMAND_DOUBLE_CLICK)
            {
                return "目标双击";
            }
            else if (commandType == JobWork.COMMAND_INPUT)
            {
                return "内容输入";
            }
            else if (commandType == JobWork.COMMAND_INPUT_KEY)
            {
                return "模拟按键";
            }
            return "";
        }

        public static JobWork MakeJobWork(string commandType)
        {
           return new JobWork()
            {
                Action = commandType,
                ActionName = GetCommandName(commandType)
            };
        }

        /// <summary>
        /// Used for key steps: keyData is the key code, and memo becomes the Description.
        /// </summary>
        public static JobWork MakeJobWork(string commandType,int keyData,string memo="")
        {
            return new JobWork()
            {
                Action = commandType,
                ActionName = GetCommandName(commandType),
                KeyData= keyData,
                Description =memo
            };
        }

        /// <summary>
        /// ActionName is set as a literal here instead of through GetCommandName.
        /// </summary>
        public static JobWork MakeJob4ActivateWindow(string processName,string path)
        {
            return new JobWork()
            {
                Action = COMMAND_ACTIVATE_WINDOW,
                ActionName = "窗口激活", 
                ProcessName= processName,
                ProgramPath=path,
            };
        }
        public static JobWork MakeJob4Click()
        {
            return new JobWork()
            {
                Action = COMMAND_CLICK,
                ActionName = "目标点击",
            };
        }

        public static JobWork MakeJobWork4InputKEY(int key)
        {
            return new JobWork()
            {
                Action = COMMAND_INPUT_KEY,
                ActionName = JobWork.GetCommandName(COMMAND_INPUT_KEY),
                KeyData = key
            };
        }

        /// <summary>
        /// Returns null when Action is not one of the five constants. For a click on "OK" with
        /// Interval 100 and Overtime 1000, the result is
        /// "查找目标=&gt;[OK];查找间隙时长=&gt;[100ms];超时时长=&gt;[1000ms];".
        /// </summary>
        public string GetDetailInfo()
        {
           
            string detail =null;
            if (Action == JobWork.COMMAND_ACTIVATE_WINDOW)
            {
                
                // Null path or process name prints as empty brackets rather than failing.
                detail = "程序路径=>[" + (ProgramPath == null ? "" : ProgramPath) + "];";
                detail += "进程名称=>[" + (ProcessName == null ? "" : ProcessName) + "];";
            }
            else if(Action ==COMMAND_CLICK || Action ==COMMAND_DOUBLE_CLICK)
            {
                detail = "查找目标=>[" + (Target == null ? "" : Target) + "]";
                if(!string.IsNullOrEmpty( Position))
                {
                    detail += "，相对左上坐标(" + Position + ")";
                }
                detail += ";";
                detail += "查找间隙时长=>[" + Interval.ToString() + "ms];";
                detail += "超时时长=>[" + Overtime.ToString() + "ms];";
            }
            else if (Action == JobWork.COMMAND_INPUT)
            {


                // Shows the raw Data text, not the "${...}" template from DataContent; a null Data
                // shows as empty brackets.
                detail = "输入内容=>[" + Data + "];";
                if (!string.IsNullOrEmpty(DataFormat))
                {
                    detail += "格式化[" + DataFormat + "];";
                }
                if (DoMap )
                {
                    detail += "数据映射;";
                }

            }
            else if (Action == JobWork.COMMAND_INPUT_KEY)
            {
                // Times and Interval appear only for key steps, where they give the repeat count
                // and the spacing in ms.
                detail = "虚拟按键=>[" + KeyData.ToString() + "];";
                detail += "操作次数=>[" + Times.ToString() + "];";
                detail += "操作间隔=>[" + Interval.ToString() + "ms];";
            }
          

            return detail;

        }
    }
}
