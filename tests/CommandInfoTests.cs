/*
 * Checks the CommandInfo factories. A feedback reply appends Feedback to the command name and adds
 * a state entry, 0 unless one is given. It copies in extra data but rejects extra data that has
 * its own state. A message entry appears only when one is passed, and a plain command keeps the
 * caller's dictionary and has no id.
 */
using System;
using System.Collections.Generic;
using garrorix.poco;
using Xunit;

namespace garrorix.Tests
{
    public class CommandInfoTests
    {
        [Fact]
        public void FeedbackRepliesAnswerTheirCommand()
        {
            var plain = CommandInfo<object>.MakeFeedback("c1", "print");
            Assert.Equal("c1", plain.CommandId);
            Assert.Equal("printFeedback", plain.Command);
            Assert.Equal(0, plain.Data["state"]);
            Assert.False(plain.Data.ContainsKey("message"));

            var extra = CommandInfo<object>.MakeFeedback("c2", "scan", new Dictionary<string, object> { { "file", "a.pdf" } });
            Assert.Equal("a.pdf", extra.Data["file"]);
            Assert.Equal(0, extra.Data["state"]);
            // A caller's "state" key clashes with the one the factory adds, and the call throws
            // instead of overwriting it.
            Assert.Throws<ArgumentException>(() =>
                CommandInfo<object>.MakeFeedback("c3", "scan", new Dictionary<string, object> { { "state", 1 } }));

            var failed = CommandInfo<object>.MakeFeedback("c4", "scan", 2, "busy");
            Assert.Equal(2, failed.Data["state"]);
            Assert.Equal("busy", failed.Data["message"]);
        }

        [Fact]
        public void CommandKeepsItsData()
        {
            var data = new Dictionary<string, object> { { "examNo", "E1" } };
            var command = CommandInfo<object>.MakeCommand("open", data);
            Assert.Equal("open", command.Command);
            Assert.Null(command.CommandId);
            // The dictionary is held by reference, so later edits to data show up in command.Data.
            Assert.Same(data, command.Data);
        }
    }
}
