/*
 * Static helpers for form boxes (IFormBox) placed over an image: evaluating a box's '~'-separated
 * equation from the values of other boxes, sizing and placing a box's control from fractional
 * coordinates, formatting its text, and choosing a font size that fits its height.
 * RecalculateFormBox reads the other boxes through the factor table it is given. The two font
 * methods share the lazily built static FontCache. GuessAppropFont hands off to GetAppropFont,
 * which is where the fitting is done.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Syvetix.Cosmos
{
    public class FormBoxUtils
    {
        static decimal breakpoint = 17435.08m;
        /// <summary>
        /// Always differs from normcolor: LemonChiffon, unless normcolor is already LemonChiffon,
        /// in which case LightSkyBlue.
        /// </summary>
        public static Color highlight
        {
            get
            {
                if (normcolor != Color.LemonChiffon)
                {
                    return Color.LemonChiffon;
                }
                else
                {
                    return Color.LightSkyBlue;
                }
            }
        }
        public static Color errcolor = Color.Tomato;
        public static Color normcolor = Color.White;

        /// <summary>
        /// Built on first use by either font method: 20 Arial fonts where index 0 is 0.5 pt and
        /// index i is i pt. Callers get these shared instances back, so disposing a returned font
        /// would break later calls.
        /// </summary>
        public static ArrayList FontCache=null;

        /// <summary>
        /// Evaluates Eqn strictly left to right with no precedence, in the form
        /// operand~operand~op~operand~op. Each intermediate result is pushed back as text and
        /// becomes the next left operand. For example, "3~4~+~2~*" gives 3+4=7, then 7*2=14. Only
        /// the final result is raised to MinVal.
        /// </summary>
        public static decimal RecalculateFormBox(IFormBox ifb, Hashtable factorhash, Hashtable unusedfactors, string groupvar)
        {
            Stack s = new Stack();
            // The tokens are pushed in reverse so that the first token ends up on top and is
            // popped first.
            string[] ars = ifb.Eqn.Split('~');
            for (int i = ars.Length - 1; i >= 0; i--)
            {
                s.Push(ars[i]);
            }

            while (s.Count > 0)
            {
                if (s.Count < 2)
                {
                    throw new System.Exception("Error with equation for " + ifb.Name + ": not enough elements.");
                }
                string s1 = (string)s.Pop();
                string s2 = (string)s.Pop();
                decimal d1, d2;
                try
                {
                    // An operand that is a key in factorhash takes the current value of that box.
                    // Otherwise it must be a decimal constant.
                    IFormBox f1 = (IFormBox)factorhash[s1];
                    // With no box for the name, a groupvar~name entry in unusedfactors replaces
                    // the token text. The replacement is then parsed as a constant in the else
                    // branch below.
                    if (f1 == null && unusedfactors != null && unusedfactors.Contains(groupvar + "~" + s1))
                    {
                        s1 = unusedfactors[groupvar + "~" + s1].ToString();
                    }
                    if (f1 != null)
                    {
                        string str;
                        try
                        {
                            str = (string)f1.GetValue();
                            // An empty box counts as 0. A leading "$" is stripped so that
                            // currency-formatted values parse.
                            if (str == string.Empty )
                            {
                                d1 = decimal.Parse("0");
                            }
                            else
                            {
                                if (str.StartsWith("$"))
                                    str = str.Substring(1);
                                d1 = decimal.Parse(str);
                            }
                        }
                        catch (Exception e1)
                        {
                            e1.ToString();
                            throw new ArgumentException("Error while parsing value for " + s1);
                        }

                    }
                    else
                    {
                        try
                        {
                            d1 = decimal.Parse(s1);
                        }
                        catch (Exception e1)
                        {
                            e1.ToString();
                            throw new ArgumentException("Error while parsing a constant in equation (" + s1 + ")");
                        }
                    }
                    // The second operand is resolved the same way as the first.
                    IFormBox f2 = (IFormBox)factorhash[s2];
                    if (f2 == null && unusedfactors != null && unusedfactors.Contains(groupvar + "~" + s2))
                        s2 = unusedfactors[groupvar + "~" + s2].ToString();
                    if (f2 != null)
                    {
                        string str;
                        try
                        {
                            str = (string)f2.GetValue();
                            if (str == string.Empty)
                            {
                                d2 = decimal.Parse("0");
                            }
                            else
                            {
                                if (str.StartsWith("$"))
                                    str = str.Substring(1);
                                d2 = decimal.Parse(str);
                            }
                        }
                        catch (Exception e1)
                        {
                            e1.ToString();
                            throw new ArgumentException("Error while parsing value for " + s2);
                        }
                    }
                    else
                    {
                        try
                        {
                            d2 = decimal.Parse(s2);
                        }
                        catch (Exception)
                        {
                            throw new ArgumentException("Error while parsing a constant in equation (" + s2 + ")");
                        }
                    }

                }
                catch (Exception e3)
                {
                    if (e3 is ArgumentException)
                        throw;
                    e3.ToString();
                    throw new Exception("Unknown error while processing equation.");
                }

                if (s.Count < 1)
                {
                    throw new System.Exception("Error with equation for " + ifb.Name + ": not enough operators.");
                }

                // A stack with two operands and no third token means the equation ends without an
                // operator.
                string op = (string)s.Pop();
                decimal d3 = 0;
                switch (op)
                {
                    case "+":
                        d3 = d1 + d2;
                        break;
                    case "-":
                        d3 = d1 - d2;
                        break;
                    case "*":
                        d3 = d1 * d2;
                        break;
                    case "/":
                        // A zero divisor throws DivideByZeroException. This line is outside the
                        // try, so that exception is not wrapped.
                        d3 = d1 / d2;
                        break;
                    case "min":
                        d3 = Math.Min(d1, d2);
                        break;
                    case "max":
                        d3 = Math.Max(d1, d2);
                        break;
                    default:
                        throw new System.Exception("Error with equation for " + ifb.Name + ": Operator " + op + " not recognized.");
                }

                // The stack is empty only after the last operator. MinVal is applied here as a
                // floor, and a MinVal that does not parse is silently ignored.
                if (s.Count == 0)
                {
                    if (ifb.MinVal != null && ifb.MinVal != string.Empty)
                    {
                        try
                        {
                            decimal dmin = decimal.Parse(ifb.MinVal);
                            if (d3 < dmin) d3 = dmin;
                        }
                        catch { }
                    }
                    if (d3 == breakpoint)
                        d3.ToString();
                    return d3;
                }
                else
                {
                    // The intermediate value goes back as a string. It is re-parsed as a constant
                    // on the next pass unless that text happens to be a factorhash key.
                    s.Push(d3.ToString());
                }

            }
            return -1;
        }

        /// <summary>
        /// PerLoc and PerSize are fractions of the parent control's size. For example, PerLoc.X
        /// 0.25 with a parent width of 800 gives X = 200. The control must already have a parent.
        /// </summary>
        public static void RelocateFormBox(IFormBox ifb)
        {
            ifb.AsControl.Location = new Point(Convert.ToInt32(ifb.PerLoc.X * ifb.AsControl.Parent.Width), Convert.ToInt32(ifb.PerLoc.Y * ifb.AsControl.Parent.Height));
            ifb.AsControl.Size = new Size(Convert.ToInt32(ifb.PerSize.X * ifb.AsControl.Parent.Width), Convert.ToInt32(ifb.PerSize.Y * ifb.AsControl.Parent.Height));
        }
        /// <summary>
        /// Same scaling as RelocateFormBox, but against an explicit image size instead of the
        /// parent control.
        /// </summary>
        public static void LocateFormBox(IFormBox ifb, Size imagesize)
        {
            ifb.AsControl.Location = new Point(Convert.ToInt32(ifb.PerLoc.X * imagesize.Width), Convert.ToInt32(ifb.PerLoc.Y * imagesize.Height));
            ifb.AsControl.Size = new Size(Convert.ToInt32(ifb.PerSize.X * imagesize.Width), Convert.ToInt32(ifb.PerSize.Y * imagesize.Height));
        }

        /// <summary>
        /// A leading "$" is removed for every format, including unknown ones, which return the
        /// stripped text unchanged.
        /// </summary>
        public static string ApplyFormat(string formstr, string unformatted)
        {
            if (unformatted.StartsWith("$"))
            {
                unformatted = unformatted.Substring(1);
            }
            switch (formstr)
            {
                // Empty input gives "0.00". Otherwise the text is parsed and shown with two
                // decimals, so "$12.5" becomes "12.50".
                case "Currency":
                    {

                        if (unformatted == string.Empty || unformatted == null)
                        {
                            return "0.00";
                        }

                        decimal d = decimal.Parse(unformatted);
                        return d.ToString("F2");
                    }
                // Blank text or a value of zero gives an empty string instead of "0.00".
                case "CurrencyBlank":
                    {
                        if (unformatted.Trim() == string.Empty)
                            return ("");

                        decimal d = decimal.Parse(unformatted);
                        if (d == 0)
                        {
                            return ("");
                        }
                        return (d.ToString("F2"));
                    }
                case "UpperCase":
                    {
                        return (unformatted.ToUpper());
                    }
                case "LowerCase":
                    {
                        return (unformatted.ToLower());
                    }

            }
            return (unformatted);
        }

        /// <summary>
        /// Same lazy FontCache setup as in GetAppropFont. Either method may be called first.
        /// </summary>
        public static Font GuessAppropFont(Size boxsize, Control c, string text)
        {
            if (FontCache == null)
            {
                FontCache = new ArrayList();
                for (int i = 0; i < 20; i++)
                {
                    if (i == 0)
                    {
                        FontCache.Add(new Font("Arial", (float)0.5));
                    }
                    else
                    {
                        FontCache.Add(new Font("Arial", i));
                    }
                }
            }
            
            
            // A 15-pixel-high box skips measuring and gets the cached 9 pt font.
            if (boxsize.Height == 15)
            {
                Font defaultfont = (Font)(FontCache[9]);
                return (defaultfont);
            }

            // A Graphics object is created from the control just for measuring, and it is disposed
            // before returning.
            Graphics g = c.CreateGraphics();
            Font f = GetAppropFont(boxsize, g, text);
            g.Dispose();
            return f;
        }

        public static Font GetAppropFont(Size boxsize, Graphics g,string text)
        {
            if (FontCache == null)
            {
                FontCache = new ArrayList();
                for (int i = 0; i < 20; i++)
                {
                    if (i == 0)
                    {
                        FontCache.Add(new Font("Arial", (float)0.5));
                    }
                    else
                    {
                        FontCache.Add(new Font("Arial", i));
                    }
                }
            }
            // The 8 pt font is the reference that the text is measured with and then scaled from.
            Font largefont = (Font)(FontCache[8]);
            if (text == null)
            {
                return (largefont);
            }
            if (text == string.Empty)
            {
                
                // Empty text is measured as "h" so that a real line height is obtained.
                text = "h";
            }
            
            SizeF s = g.MeasureString(text, largefont);
            // The font is scaled by box height over measured text height. For example, a 21-pixel
            // box with text measuring 14 gives a ratio of 1.5 and a 12 pt font.
            double smallratio = boxsize.Height / (double)s.Height;

            double scaledSize = largefont.Size * smallratio;

            // A zero-height box gives a scaled size of 0, so the 8 pt reference font is returned
            // instead.
            if (scaledSize == 0)
            {
                return (largefont);
            }

            // The size is floored to an index into FontCache. Index 0 means the 0.5 pt font, and
            // anything above 19 is clamped to the largest cached font.
            int fsize = (int)Math.Floor(scaledSize);
            
            if (fsize >= FontCache.Count)
                fsize = FontCache.Count - 1;
            largefont = (Font)(FontCache[fsize]);
            return (largefont);
        }



    }
}
