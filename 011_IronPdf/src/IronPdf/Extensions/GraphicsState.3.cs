/*
 * Holds the current drawing attributes, an index-addressed object table and a stack of saved
 * copies, and turns attribute changes into calls on an ofosqb writer. SelectObject makes a stored
 * pen, brush or font current and emits the matching writer calls. Save emits one writer call and
 * pushes a copy; Restore pops with one matching call per level and copies the last popped state
 * back. Every copy shares one object table and one stack by reference, so handles and nesting
 * depth survive a restore.
 */
using System;
using System.Drawing;

namespace IronPdf.Extensions
{
    internal class GraphicsState
    {
        public ofoshg foregroundColor;
        public ofoswg brush;
        public ofoswi font;
        public ofoswk pen;
        public Point position;
        public ofoshg backgroundColor;
        public int windowWidth;
        public int windowHeight;
        public int flag;
        /// <summary>
        /// Deleted entries stay as null holes that AddObject refills, so other handles keep their
        /// indices; CopyFrom shares this list rather than copying it.
        /// </summary>
        public System.Collections.ArrayList objects;
        public int windowOriginX;
        public int windowOriginY;
        public System.Collections.Stack savedStates;
        public float viewportWidth;
        public float viewportHeight;
        public int option;
        public static int DefaultSecondaryMode = ofoxdg.ryfcoj(1);
        public static int DefaultPrimaryMode = ofoxdg.ryfcoj(7);
        public static int Mode3 = ofoxdg.ryfcoj(85);
        public static int Mode4 = ofoxdg.ryfcoj(2);
        public static int Mode5 = ofoxdg.ryfcoj(30);
        public static int Mode6 = ofoxdg.ryfcoj(0);
        public static int Mode7 = ofoxdg.ryfcoj(0);
        public static int Mode8 = ofoxdg.ryfcoj(7);
        public static int Mode9 = ofoxdg.ryfcoj(0);
        public static int Mode10 = ofoxdg.ryfcoj(1);
        public static int Mode11 = ofoxdg.ryfcoj(1);
        public static int Mode12 = ofoxdg.ryfcoj(7);
        public int primaryMode;
        public int secondaryMode;

        /// <summary>
        /// CopyFrom overwrites every default set above with source's values, so the new state is a
        /// copy sharing source's object table and stack; a null source throws
        /// NullReferenceException.
        /// </summary>
        public GraphicsState(GraphicsState source)
        {
            foregroundColor = ofoshg.uqipko;
            backgroundColor = ofoshg.uqipkd;
            flag = ofoxdg.ryfcoj(1);
            primaryMode = DefaultPrimaryMode;
            secondaryMode = DefaultSecondaryMode;
            CopyFrom = source;
        }

        /// <summary>
        /// Reuses the first null hole: with [pen, null, font] the new item fills the hole between
        /// them; with no hole it is appended.
        /// </summary>
        public void AddObject(ofoswj item)
        {
            int num = ofoxdg.ryfcoj(0);
            while (num < objects.Count)
            {
                object obj = objects[num];
                if (obj == null)
                {
                    objects[num] = item;
                    return;
                }
                num += ofoxdg.ryfcoj(1);
            }
            objects.Add(item);
        }

        /// <summary>
        /// Emits one writer.soklbe() per saved state but neither pops savedStates nor changes any
        /// field.
        /// </summary>
        public void RestoreAll(ofosqb writer)
        {
            for (int i = savedStates.Count; i > ofoxdg.ryfcoj(0); i -= ofoxdg.ryfcoj(1))
                writer.soklbe();
        }

        public void DeleteObject(int index)
        {
            objects[index] = null;
        }

        /// <summary>
        /// A level below ofoxdg.ryfcoj(0) is a relative count, -level, capped at the stack depth;
        /// otherwise it is a target depth, so Count - level copies are popped, floored at that same
        /// threshold. With 5 saved and a target depth of 3, Count - level is 2. A computed count of
        /// zero leaves the state untouched.
        /// </summary>
        public void Restore(int level, ofosqb writer)
        {
            int count;
            if (level < ofoxdg.ryfcoj(0))
                count = Math.Min(-level, savedStates.Count);
            else
                count = Math.Max(savedStates.Count - level, ofoxdg.ryfcoj(0));
            if (count == 0)
                return;
            GraphicsState state = null;
            while (count != 0)
            {
                count -= ofoxdg.ryfcoj(1);
                writer.soklbe();
                // Each pop is paired with one writer.soklbe(), matching the writer.soklbh() that
                // Save issued for it.
                state = (GraphicsState)savedStates.Pop();
            }
            // state is the last popped copy, the earliest saved of those removed, so attributes
            // return to how they were at that Save.
            CopyFrom = state;
        }

        /// <summary>
        /// The copy is taken right after the writer call, so it records the attributes in force at
        /// this point for Restore to copy back.
        /// </summary>
        public void Save(ofosqb writer)
        {
            writer.soklbh();
            GraphicsState state = new GraphicsState(this);
            savedStates.Push(state);
        }

        /// <summary>
        /// Dispatches on obj.ytmhsg: the first kind becomes the pen, the second the brush, the
        /// third the font; null holes and other kinds are ignored. An index outside the table
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public void SelectObject(int index, ofosqb writer)
        {
            ofoswj obj = (ofoswj)objects[index];
            if (obj == null)
                return;
            switch (obj.ytmhsg - ofoxdg.ryfcoj(1))
            {
                case 0:
                    {
                        // Stored before the style check, so the pen is current even when style
                        // equals ofoxdg.ryfcoj(32) and nothing is written.
                        pen = (ofoswk)obj;
                        ofoshg color = pen.uklpai;
                        int style = pen.uklpaj;
                        if (style == ofoxdg.ryfcoj(32))
                            return;
                        writer.uxmwyw(color);
                        writer.soklbt(Math.Abs(pen.uklpai * viewportWidth / windowWidth));
                        switch (style - ofoxdg.ryfcoj(1))
                        {
                            case 0:
                                writer.soklbr(ofoxdg.aycs(189), ofoxdg.aycs(123), ofoxdg.aycs(12));
                                return;
                            case 1:
                                writer.soklbp(ofoxdg.aycs(122), ofoxdg.aycs(12));
                                return;
                            case 2:
                                writer.soklbu(ofoxdf.ryfcoj(321599));
                                return;
                            case 3:
                                writer.soklbu(ofoxdf.ryfcoj(321585));
                                return;
                            default:
                                writer.soklbo(ofoxdg.aycs(12));
                                return;
                        }
                    }
                case 1:
                    {
                        brush = (ofoswg)obj;
                        int style = brush.lgltru;
                        // Style 0 fills with the brush's own color and style ofoxdg.ryfcoj(7) with
                        // the current foreground color; other styles are stored without a writer
                        // call.
                        if (style == 0)
                        {
                            writer.uxmwyv(brush.lgltrt);
                            return;
                        }
                        if (style != ofoxdg.ryfcoj(7))
                            return;
                        writer.uxmwyv(foregroundColor);
                        return;
                    }
                case 2:
                    font = (ofoswi)obj;
                    return;
                default:
                    return;
            }
        }

        /// <summary>
        /// The viewport height and width are each compared with ofoxdg.aycs(12): a height below it
        /// negates the angle, a width below it replaces the angle by ofoxdg.ayct(85) minus it, and
        /// both can apply in that order.
        /// </summary>
        public float AdjustAngle(float angle)
        {
            float height = this.viewportHeight;
            float num = ofoxdg.aycs(12);
            float num1 = angle;
            if ((double)height < (double)num)
                num1 = -angle;
            float num2 = num1;
            return (double)this.viewportWidth >= (double)ofoxdg.aycs(12) ? num2 : (float)((double)ofoxdg.ayct(85) - (double)num2);
        }

        /// <summary>
        /// Shifts x by the window origin and scales by viewport width over window width: x 150,
        /// origin 50, viewport width 200 and window width 400 give 100 * 200 / 400 = 50. The
        /// division is in float, so a zero windowWidth yields infinity or NaN, not an exception.
        /// </summary>
        public float TransformX(int x)
        {
            return ((float)x - (float)windowOriginX) * viewportWidth / windowWidth;
        }

        /// <summary>
        /// The offset from windowOriginY over windowHeight is subtracted from ofoxdg.aycs(15)
        /// before scaling, so with positive extents a larger y gives a smaller result.
        /// </summary>
        public float TransformY(int y)
        {
            return (ofoxdg.aycs(15) - ((float)y - (float)windowOriginY) / (float)windowHeight) * viewportHeight;
        }

        public int PrimaryMode
        {
            get
            {
                return primaryMode;
            }
            set
            {
                primaryMode = value;
            }
        }

        public ofoshg ForegroundColor
        {
            get
            {
                return foregroundColor;
            }
            set
            {
                foregroundColor = value;
            }
        }

        public ofoswg Brush
        {
            get
            {
                return brush;
            }
        }

        public ofoswi Font
        {
            get
            {
                return font;
            }
        }

        public ofoswk Pen
        {
            get
            {
                return pen;
            }
        }

        public Point Position
        {
            get
            {
                return position;
            }
            set
            {
                position = value;
            }
        }

        public ofoshg BackgroundColor
        {
            get
            {
                return backgroundColor;
            }
            set
            {
                backgroundColor = value;
            }
        }

        public int WindowWidth
        {
            set
            {
                windowWidth = value;
            }
        }

        public int WindowHeight
        {
            set
            {
                windowHeight = value;
            }
        }

        /// <summary>
        /// Write-only property used as a call: the assigned writer gets soklbs only when the flag
        /// was zero, so repeated assignments emit once; FlagOff mirrors this for a nonzero flag.
        /// </summary>
        public ofosqb FlagOn
        {
            set
            {
                if (flag == 0)
                {
                    flag = ofoxdg.ryfcoj(1);
                    value.soklbs(ofoxdg.ryfcoj(1));
                }
            }
        }

        public ofosqb FlagOff
        {
            set
            {
                if (flag != 0)
                {
                    flag = ofoxdg.ryfcoj(0);
                    value.soklbs(ofoxdg.ryfcoj(0));
                }
            }
        }

        public bool IsFlagOff
        {
            get
            {
                return flag == ofoxdg.ryfcoj(0);
            }
        }

        /// <summary>
        /// savedStates and objects are reference assignments, so both states then share one stack
        /// and one object table.
        /// </summary>
        public GraphicsState CopyFrom
        {
            set
            {
                savedStates = value.savedStates;
                foregroundColor = value.foregroundColor;
                brush = value.brush;
                font = value.font;
                pen = value.pen;
                position = value.position;
                backgroundColor = value.backgroundColor;
                windowWidth = value.windowWidth;
                windowHeight = value.windowHeight;
                flag = value.flag;
                objects = value.objects;
                windowOriginX = value.windowOriginX;
                windowOriginY = value.windowOriginY;
                viewportWidth = value.viewportWidth;
                viewportHeight = value.viewportHeight;
                option = value.option;
                primaryMode = value.primaryMode;
                secondaryMode = value.secondaryMode;
            }
        }

        public int WindowOriginX
        {
            set
            {
                windowOriginX = value;
            }
        }

        public int WindowOriginY
        {
            set
            {
                windowOriginY = value;
            }
        }

        public int SecondaryMode
        {
            get
            {
                return secondaryMode;
            }
            set
            {
                secondaryMode = value;
            }
        }

        public float ViewportWidth
        {
            set
            {
                viewportWidth = value;
            }
        }

        public float ViewportHeight
        {
            set
            {
                viewportHeight = value;
            }
        }

        public int Option
        {
            get
            {
                return option;
            }
            set
            {
                option = value;
            }
        }
    }
}
