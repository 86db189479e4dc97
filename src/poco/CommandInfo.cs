/*
 * Defines a generic message envelope: a fresh Guid ID, an optional CommandId linking a reply to
 * its request, the Command name, and a typed Data payload. The static factories all build
 * instances with a Dictionary<string, object> payload. MakeCommand wraps an outgoing command. The
 * MakeFeedback overloads build replies: each copies the request's commandId, appends "Feedback" to
 * the command name, and seeds Data with "state" and sometimes "message". Because the factories are
 * static members of a generic class, callers must name a type argument, e.g.
 * CommandInfo<object>.MakeFeedback(...).
 */
using System;
using System.Collections.Generic;

namespace garrorix.poco
{
    /// <summary>
    /// 连接CDesigner 
    /// </summary>
    public class CommandInfo<T>
    {
        public string ID { set; get; }

        /// <summary>
        /// Left null by MakeCommand; only the MakeFeedback factories fill it, with the id of the
        /// command being answered.
        /// </summary>
        public string CommandId { set; get; } = null;

        public string Command { set; get; }

        public T Data { set; get; }

        public static CommandInfo<Dictionary<string, object>> MakeFeedback(string commandId, string command)
        {
            CommandInfo<Dictionary<string, object>> infoData = new CommandInfo<Dictionary<string, object>>();
            infoData.ID = Guid.NewGuid().ToString();
            infoData.CommandId = commandId;
            // Command "save" becomes "saveFeedback".
            infoData.Command = command + "Feedback";
            infoData.Data = new Dictionary<string, object>();
            // A bare feedback always reports state 0.
            infoData.Data.Add("state", 0);
            return infoData;
        }

        public static CommandInfo<Dictionary<string, object>> MakeFeedback(string commandId, string command, Dictionary<string, object> dic)
        {
            CommandInfo<Dictionary<string, object>> infoData = new CommandInfo<Dictionary<string, object>>();
            infoData.ID = Guid.NewGuid().ToString();
            infoData.CommandId = commandId;
            infoData.Command = command + "Feedback";
            infoData.Data = new Dictionary<string, object>();
            infoData.Data.Add("state", 0);
            // A null dic just yields the default state entry.
            if (dic != null)
            {
                foreach (var item in dic.Keys)
                {
                    // Dictionary.Add throws ArgumentException if dic already holds "state",
                    // because that key is added first.
                    infoData.Data.Add(item, dic[item]);
                }
            }
            return infoData;
        }

        public static CommandInfo<Dictionary<string, object>> MakeFeedback(string commandId, string command, int state, string message, Dictionary<string, object> dic)
        {
            CommandInfo<Dictionary<string, object>> infoData = new CommandInfo<Dictionary<string, object>>();
            infoData.ID = Guid.NewGuid().ToString();
            infoData.CommandId = commandId;
            infoData.Command = command + "Feedback";
            // The "message" key is stored even when message is null, so readers find the key with
            // a null value.
            infoData.Data = new Dictionary<string, object>()
            {
                { "state",state},
                { "message",message}
            };
            if (dic != null)
            {
                foreach (var item in dic.Keys)
                {
                    // Keys "state" or "message" in dic make Add throw ArgumentException, since
                    // both are already present.
                    infoData.Data.Add(item, dic[item]);
                }
            }
            return infoData;
        }

        /// <summary>
        /// With only commandId and command given, the two-parameter overload is chosen instead of
        /// this one.
        /// </summary>
        public static CommandInfo<Dictionary<string, object>> MakeFeedback(string commandId, string command, int state,string message =null)
        {
            CommandInfo<Dictionary<string, object>> infoData = new CommandInfo<Dictionary<string, object>>();
            infoData.ID = Guid.NewGuid().ToString();
            infoData.CommandId = commandId;
            infoData.Command = command + "Feedback";
            infoData.Data = new Dictionary<string, object>()
            {
                { "state",state},
                { "message",message}
            };

            return infoData;
        }

        public static CommandInfo<Dictionary<string, object>> MakeCommand(string command, Dictionary<string, object> data)
        {
            CommandInfo<Dictionary<string, object>> infoData = new CommandInfo<Dictionary<string, object>>();
            infoData.ID = Guid.NewGuid().ToString();
            infoData.Command = command;
            // The caller's dictionary is stored by reference, so later changes to it show up in
            // the command; a null data stays null.
            infoData.Data = data;
            return infoData;
        }
    }
}
