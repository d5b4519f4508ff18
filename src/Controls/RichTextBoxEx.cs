using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using BatchRename.Rules;

namespace BatchRename.Controls {
    /// <summary>
    /// Shows a rule's description. A piece holding a tag "#key.type" is a link: its text, without
    /// the tag, is underlined, and clicking it edits the rule's LinksValue[key] by its type
    /// (integer, string or multistring).
    /// </summary>
    public class RichTextBoxEx : RichTextBox {
        private class Link {
            public int Start;
            public int Length;
            public string Key;
            public string Type;
        }

        private IRule rule;
        private List<Link> links = new List<Link>();

        public RichTextBoxEx() {
            this.ReadOnly = true;
        }

        public void CreateDescription(IRule rule) {
            this.rule = rule;
            this.links.Clear();

            string text = "";
            foreach (string piece in rule.Description) {
                // The tag follows the value, which may itself hold a '#', so the last tag counts.
                Match tag = Regex.Match(piece, @"#(\w+)\.([a-z]+)", RegexOptions.RightToLeft);
                if (!tag.Success) {
                    text += piece;
                    continue;
                }

                string linkText = piece.Remove(tag.Index, tag.Length);
                this.links.Add(new Link {
                    Start = text.Length,
                    Length = linkText.Length,
                    Key = tag.Groups[1].Value,
                    Type = tag.Groups[2].Value
                });
                text += linkText;
            }

            // The whole text is set first and the links are formatted after, since text appended
            // behind a formatted range can lose its format under Mono.
            this.Text = text;
            foreach (Link link in this.links) {
                this.Select(link.Start, link.Length);
                this.SelectionFont = new Font(this.Font, FontStyle.Underline);
                this.SelectionColor = Color.Blue;
            }

            this.Select(0, 0);
        }

        /// <summary>
        /// The link is found from the clicked character, which works on every platform.
        /// </summary>
        protected override void OnMouseClick(MouseEventArgs e) {
            base.OnMouseClick(e);

            int index = this.GetCharIndexFromPosition(e.Location);
            Link link = this.links.Find(x => index >= x.Start && index < x.Start + x.Length);
            if (link == null) {
                return;
            }

            object value = this.rule.LinksValue[link.Key];
            switch (link.Type) {
                case "integer":
                    var integerEdit = new RuleDescriptionIntegerEdit((int)value);
                    if (integerEdit.ShowDialog(this) == DialogResult.OK) {
                        this.rule.LinksValue[link.Key] = integerEdit.Value;
                    }
                    break;
                case "string":
                    var stringEdit = new RuleDescriptionStringEdit((string)value);
                    if (stringEdit.ShowDialog(this) == DialogResult.OK) {
                        this.rule.LinksValue[link.Key] = stringEdit.Value;
                    }
                    break;
                case "multistring":
                    // OK refills the rule's own list in place; Cancel leaves it.
                    new RuleDescriptionMultiStringEdit((List<string>)value).ShowDialog(this);
                    break;
            }

            this.CreateDescription(this.rule);
        }
    }
}
