// Stand-in for DevExpress.Data.Mask (DevExpress can't be had here): numeric and regular-expression masks that decide which editor texts may be typed.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DevExpress.Data.Mask
{
    public abstract class MaskManager
    {
        /// <summary>True if the text may stand in the editor while typing (it can still be completed).</summary>
        public abstract bool IsAcceptable(string text);

        /// <summary>True if the text is a finished value.</summary>
        public abstract bool IsComplete(string text);

        /// <summary>The edit value that the text stands for.</summary>
        public virtual object GetValue(string text) => text;
    }

    public class NumericMaskManager : MaskManager
    {
        public enum ValueAfterDelete { Null, ZeroThenNull, Zero }

        private readonly string format;
        private readonly Type valueType;
        private readonly bool allowNull;

        public NumericMaskManager(string format, Type valueType, bool allowNull)
        {
            this.format = string.IsNullOrEmpty(format) ? "d" : format;
            this.valueType = valueType ?? typeof(decimal);
            this.allowNull = allowNull;
        }

        /// <summary>
        /// Only formats that start with d or n0 count as whole numbers here. Any other format, such
        /// as "n2" or "f0", lets a decimal separator and any number of decimals through. DevExpress
        /// numeric masks instead keep the number of decimals that the format's precision names.
        /// </summary>
        private bool Integral => format.StartsWith("d", StringComparison.OrdinalIgnoreCase) || format.StartsWith("n0", StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// A character is let through only if it is a digit, a minus sign in first place, or the
        /// first decimal separator of the current culture. Group separators, a currency symbol and
        /// a percent sign are therefore refused here, whereas DevExpress numeric masks with "n",
        /// "c" and "p" formats show those characters in the text being typed.
        /// </summary>
        public override bool IsAcceptable(string text)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            bool seenSep = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c))
                    continue;
                if (c == '-' && i == 0)
                    continue;
                if (!Integral && !seenSep && string.CompareOrdinal(text, i, sep, 0, sep.Length) == 0)
                {
                    seenSep = true;
                    i += sep.Length - 1;
                    continue;
                }
                return false;
            }
            return text.Length == 0 || decimal.TryParse(text == "-" ? "0" : text, out _);
        }

        public override bool IsComplete(string text) => text.Length == 0 ? allowNull : text != "-" && IsAcceptable(text);

        public override object GetValue(string text)
        {
            if (text.Length == 0 || text == "-")
                return allowNull ? null : Convert.ChangeType(0, valueType);
            decimal d = decimal.Parse(text);
            try
            {
                return Convert.ChangeType(d, valueType);
            }
            catch (OverflowException)
            {
                return null;
            }
        }
    }

    /// <summary>A mask of a regular expression: a text may be typed while some completion of it matches the whole expression.</summary>
    public class RegExpMaskManager : MaskManager
    {
        private readonly Node root;
        private readonly bool allowBlank;
        private readonly char[] candidates;

        public RegExpMaskManager(string expression, bool allowBlank)
        {
            this.allowBlank = allowBlank;
            int pos = 0;
            root = ParseAlternation(expression ?? string.Empty, ref pos);
            // Tried after a text: ASCII and the expression's own characters, of which a class that takes several takes two.
            candidates = Enumerable.Range(0, 128).Select(i => (char)i).Concat(expression ?? string.Empty).Distinct().ToArray();
        }

        public override bool IsAcceptable(string text) => text.Length == 0 || root.Match(text, 0, true, i => i == text.Length);

        public override bool IsComplete(string text) => text.Length == 0 ? allowBlank : root.Match(text, 0, false, i => i == text.Length);

        /// <summary>The text followed by the literal characters that are the only possible next ones.</summary>
        internal string AddLiterals(string text)
        {
            while (!root.Match(text, 0, false, i => i == text.Length))
            {
                List<char> next = candidates.Where(c => IsAcceptable(text + c)).Take(2).ToList();
                if (next.Count != 1)
                    break;
                text += next[0];
            }
            return text;
        }

        private abstract class Node
        {
            /// <summary>Matches at i and calls next with the end; in partial mode running out of text counts as a match.</summary>
            public abstract bool Match(string s, int i, bool partial, Func<int, bool> next);
        }

        private sealed class CharNode : Node
        {
            public Func<char, bool> Test;
            public override bool Match(string s, int i, bool partial, Func<int, bool> next) =>
                i >= s.Length ? partial : Test(s[i]) && next(i + 1);
        }

        private sealed class SeqNode : Node
        {
            public readonly List<Node> Items = new List<Node>();
            public override bool Match(string s, int i, bool partial, Func<int, bool> next) => From(0, s, i, partial, next);

            private bool From(int k, string s, int i, bool partial, Func<int, bool> next) =>
                k == Items.Count ? next(i) : Items[k].Match(s, i, partial, j => From(k + 1, s, j, partial, next));
        }

        private sealed class AltNode : Node
        {
            public readonly List<Node> Options = new List<Node>();
            public override bool Match(string s, int i, bool partial, Func<int, bool> next)
            {
                foreach (Node n in Options)
                    if (n.Match(s, i, partial, next))
                        return true;
                return false;
            }
        }

        private sealed class RepeatNode : Node
        {
            public Node Item;
            public int Min, Max;
            public override bool Match(string s, int i, bool partial, Func<int, bool> next) => Repeat(0, s, i, partial, next);

            private bool Repeat(int count, string s, int i, bool partial, Func<int, bool> next)
            {
                if (partial && i >= s.Length)
                    return true;
                if (count >= Min && next(i))
                    return true;
                return count < Max && Item.Match(s, i, partial, j => j > i && Repeat(count + 1, s, j, partial, next));
            }
        }

        private static Node ParseAlternation(string p, ref int pos)
        {
            var alt = new AltNode();
            alt.Options.Add(ParseSequence(p, ref pos));
            while (pos < p.Length && p[pos] == '|')
            {
                pos++;
                alt.Options.Add(ParseSequence(p, ref pos));
            }
            return alt.Options.Count == 1 ? alt.Options[0] : alt;
        }

        private static Node ParseSequence(string p, ref int pos)
        {
            var seq = new SeqNode();
            while (pos < p.Length && p[pos] != '|' && p[pos] != ')')
            {
                Node atom = ParseAtom(p, ref pos);
                if (atom == null)
                    continue;
                seq.Items.Add(ParseQuantifier(p, ref pos, atom));
            }
            return seq;
        }

        private static Node ParseQuantifier(string p, ref int pos, Node atom)
        {
            if (pos >= p.Length)
                return atom;
            int min, max;
            char c = p[pos];
            if (c == '?') { min = 0; max = 1; pos++; }
            else if (c == '*') { min = 0; max = int.MaxValue; pos++; }
            else if (c == '+') { min = 1; max = int.MaxValue; pos++; }
            else if (c == '{' && p.IndexOf('}', pos) > pos)
            {
                int end = p.IndexOf('}', pos);
                string[] parts = p.Substring(pos + 1, end - pos - 1).Split(',');
                min = int.Parse(parts[0]);
                max = parts.Length == 1 ? min : parts[1].Length == 0 ? int.MaxValue : int.Parse(parts[1]);
                pos = end + 1;
            }
            else
                return atom;
            if (pos < p.Length && p[pos] == '?')
                pos++;
            return ParseQuantifier(p, ref pos, new RepeatNode { Item = atom, Min = min, Max = max });
        }

        private static Node ParseAtom(string p, ref int pos)
        {
            char c = p[pos++];
            switch (c)
            {
                case '(':
                    if (pos + 1 < p.Length && p[pos] == '?' && p[pos + 1] == ':')
                        pos += 2;
                    Node inner = ParseAlternation(p, ref pos);
                    if (pos < p.Length && p[pos] == ')')
                        pos++;
                    return inner;
                case '[':
                    return ParseClass(p, ref pos);
                case '\\':
                    return new CharNode { Test = Escape(p[pos++]) };
                case '.':
                    return new CharNode { Test = ch => ch != '\n' };
                case '^':
                case '$':
                    return null;
                default:
                    return new CharNode { Test = ch => ch == c };
            }
        }

        private static Func<char, bool> Escape(char e)
        {
            switch (e)
            {
                case 'd': return char.IsDigit;
                case 'D': return ch => !char.IsDigit(ch);
                case 'w': return ch => char.IsLetterOrDigit(ch) || ch == '_';
                case 'W': return ch => !(char.IsLetterOrDigit(ch) || ch == '_');
                case 's': return char.IsWhiteSpace;
                case 'S': return ch => !char.IsWhiteSpace(ch);
                default: return ch => ch == e;
            }
        }

        private static Node ParseClass(string p, ref int pos)
        {
            bool negate = pos < p.Length && p[pos] == '^';
            if (negate) pos++;
            var tests = new List<Func<char, bool>>();
            bool first = true;
            while (pos < p.Length && (p[pos] != ']' || first))
            {
                first = false;
                char c = p[pos++];
                if (c == '\\' && pos < p.Length)
                {
                    tests.Add(Escape(p[pos++]));
                    continue;
                }
                if (pos + 1 < p.Length && p[pos] == '-' && p[pos + 1] != ']')
                {
                    char hi = p[pos + 1];
                    pos += 2;
                    tests.Add(ch => ch >= c && ch <= hi);
                }
                else
                    tests.Add(ch => ch == c);
            }
            pos++;
            return new CharNode { Test = ch => tests.Exists(t => t(ch)) != negate };
        }
    }
}
