/*
 * Checks what each rule's Execute makes of sample names. Run calls Reset once, then Execute for
 * each name in order, so a counter numbers across those names and starts over on the next Run.
 * Values are set through LinksValue by key. IsValid returns a message, or an empty string when the
 * rule is usable. Clone is checked to give copies whose values stay apart from the original's.
 */
using System.Collections.Generic;
using System.Linq;
using BatchRename.Rules;
using Xunit;

namespace BatchRename.Tests
{
    /// <summary>
    /// What each rule makes of a name, as Rename runs it: Reset once, then Execute for each name.
    /// </summary>
    public class RuleTests
    {
        private static string[] Run(IRule rule, params string[] names)
        {
            // Reset comes first so counters start over on every Run, which the second Run in the
            // prefix test relies on.
            rule.Reset();
            // ToArray runs Execute over the names in order, so a counter steps in that order.
            return names.Select(rule.Execute).ToArray();
        }

        [Fact]
        public void InsertCounterCountsFromItsStartAndClampsItsPosition()
        {
            var rule = new Rules.Insert.Counter();
            rule.LinksValue["position"] = 2;
            // The first name gets 09 and the second 9 + 91 = 100, giving ab09c.txt and ab100.txt.
            // The 100 grows past two digits.
            rule.LinksValue["startValue"] = 9;
            rule.LinksValue["incrementBy"] = 91;
            Assert.Equal(new[] { "ab09c.txt", "ab100.txt" }, Run(rule, "abc.txt", "ab.txt"));

            // Position -3 is treated as 0 and 10 as the end of abc, so the counter lands at the
            // start and then at the end.
            rule.LinksValue["position"] = -3;
            Assert.Equal(new[] { "09abc" }, Run(rule, "abc"));
            rule.LinksValue["position"] = 10;
            Assert.Equal(new[] { "abc09" }, Run(rule, "abc"));
        }

        [Fact]
        public void PrefixCounterPadsAndStepsAndRestartsOnReset()
        {
            var rule = new Rules.Prefix.Counter();
            rule.LinksValue["incrementBy"] = 2;
            rule.LinksValue["numOfPadding"] = 2;
            // With increment 2 and numOfPadding 2, the numbers come out three digits wide: 001,
            // then 003.
            Assert.Equal(new[] { "001a.txt", "003b.txt" }, Run(rule, "a.txt", "b.txt"));
            // A new Run restarts at 001.
            Assert.Equal(new[] { "001c" }, Run(rule, "c"));
        }

        [Fact]
        public void SuffixCounterGoesBeforeTheLastExtension()
        {
            var rule = new Rules.Suffix.Counter();
            // The counter goes before .txt in a.b.txt, and at the end of report, which has no
            // extension.
            Assert.Equal(new[] { "a.b01.txt", "report02" }, Run(rule, "a.b.txt", "report"));
        }

        [Fact]
        public void RemoveAllNumbersKeepsTheExtensionsDigits()
        {
            // The digits in mp3 survive. 123 loses its whole name, leaving .txt.
            Assert.Equal(new[] { "tracka.mp3", ".txt" }, Run(new Rules.Remove.AllNumbersFromName(), "track01a.mp3", "123.txt"));
        }

        [Fact]
        public void RemoveCharactersFromEitherEndIsClampedToTheName()
        {
            var back = new Rules.Remove.FromBackTo();
            back.LinksValue["number"] = 2;
            // report loses rt. Then 99 exceeds the name's six characters and removes all of it,
            // leaving .txt.
            Assert.Equal(new[] { "repo.txt" }, Run(back, "report.txt"));
            back.LinksValue["number"] = 99;
            Assert.Equal(new[] { ".txt" }, Run(back, "report.txt"));

            var front = new Rules.Remove.FromFrontTo();
            front.LinksValue["number"] = 2;
            Assert.Equal(new[] { "cdef.txt" }, Run(front, "abcdef.txt"));
            front.LinksValue["number"] = -1;
            // A negative count changes nothing.
            Assert.Equal(new[] { "abcdef.txt" }, Run(front, "abcdef.txt"));
        }

        [Fact]
        public void RemoveWordsRemovesThemInListOrderAndNeedsOne()
        {
            var rule = new Rules.Remove.Words();
            // With the list empty, IsValid returns this message.
            Assert.Equal("Word(s) cannot be empty.", rule.IsValid());

            ((List<string>)rule.LinksValue["words"]).AddRange(new[] { "ab", "", "c" });
            // An empty entry does not make the list invalid.
            Assert.Equal("", rule.IsValid());
            // acbb holds no ab, and then the c goes, giving abb. Removing c first would have
            // formed ab and left b. xab loses ab, and the extension .abc keeps its c.
            Assert.Equal(new[] { "abb.txt", "x.abc" }, Run(rule, "acbb.txt", "xab.abc"));
        }

        [Fact]
        public void ReplaceRulesChangeOnlyTheName()
        {
            var whole = new Rules.Replace.WholeName();
            whole.LinksValue["word"] = "new";
            // Only the last extension is kept: old.name is replaced as a whole.
            Assert.Equal(new[] { "new.txt" }, Run(whole, "old.name.txt"));

            var words = new Rules.Replace.Words();
            Assert.Equal("Word(s) cannot be empty.", words.IsValid());
            ((List<string>)words.LinksValue["words"]).AddRange(new[] { "-", "", "_" });
            words.LinksValue["word"] = " ";
            // Each - and _ in a-b_c becomes a space, while the - in the extension .t-t stays.
            Assert.Equal(new[] { "a b c.t-t" }, Run(words, "a-b_c.t-t"));
        }

        [Fact]
        public void SuffixWordNeedsAWord()
        {
            var rule = new Rules.Suffix.Word();
            Assert.Equal("Word cannot be blank.", rule.IsValid());

            rule.LinksValue["word"] = "_v2";
            Assert.Equal("", rule.IsValid());
            Assert.Equal(new[] { "report_v2.txt" }, Run(rule, "report.txt"));
        }

        [Fact]
        public void ClonedRulesKeepTheirOwnValues()
        {
            var words = new Rules.Remove.Words();
            // The clone has its own words list: adding to it leaves the original's empty.
            var clone = words.Clone();
            ((List<string>)clone.LinksValue["words"]).Add("x");
            Assert.Empty((List<string>)words.LinksValue["words"]);

            var counter = new Rules.Suffix.Counter();
            counter.LinksValue["startValue"] = 7;
            var copy = counter.Clone();
            counter.LinksValue["startValue"] = 1;
            // The copy keeps startValue 7 after the original goes back to 1, giving a07.
            Assert.Equal(new[] { "a07" }, Run(copy, "a"));
        }
    }
}
