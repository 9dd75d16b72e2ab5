/*
 * Holds an integer segment between two end points and answers simple geometry questions about it:
 * whether it is axis-aligned, its midpoint and its length, all in integer arithmetic. The setters
 * and Translate change the four coordinates in place. The static helpers compare two lines by
 * end-point proximity or by an axis-aligned crossing, or pick the longest of an array. End-point
 * order matters to them, because IsNeighbor and IsCross compare P1 with P1 and P2 with P2.
 */
using System;
using System.Drawing;

namespace RoutePro3000
{
    // A Line consists of two end Point's (i.e., ends). The ends are named with P1& P2.

    public class Line
    {
        /// <summary>
        /// Internal, so other classes in the assembly can change the coordinates directly without
        /// going through the setters.
        /// </summary>
        internal int x1, y1, x2, y2;

        /// <summary>
        /// Construct a new, zero-length empty Line.
        /// </summary>
        public Line()
        {
            x1 = y1 = x2 = y2 = 0;
        }
        
        public Line(int x1, int y1, int x2, int y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public Line(Point p1, Point p2)
        {
            x1 = p1.X;
            y1 = p1.Y;
            x2 = p2.X;
            y2 = p2.Y;
        }

        /// <returns> Whether or not this Line is horizontal </returns>
        public virtual bool Horizontal
        {
            get
            {
                if (this.y1 == this.y2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <returns> Whether or not this Line is vertical </returns>
        public virtual bool Vertical
        {
            get
            {
                if (this.x1 == this.x2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <returns> the center of the Line </returns>
        public virtual Point Center
        {
            get
            {
                int centerx, centery;
                // Integer division truncates toward zero: ends at x 1 and 4 give 2, while -1 and
                // -4 give -2.
                centerx = (this.x1 + this.x2) / 2;
                centery = (this.y1 + this.y2) / 2;
                return new Point(centerx, centery);
            }
        }

        public virtual int Length
        {
            get
            {
                int dx, dy, result;
                dx = Math.Abs(this.x2 - this.x1);
                dy = Math.Abs(this.y2 - this.y1);
                // The square root is truncated by the cast: (0,0)-(3,4) gives 5 and (0,0)-(1,1)
                // gives 1.
                result = (int)Math.Sqrt(dx * dx + dy * dy);
                return result;
            }    
        }

        public virtual Point GetP1()
        {
            return new Point(this.x1, this.y1);
        }

        public virtual Point GetP2()
        {
            return new Point(this.x2, this.y2);
        }

        public virtual void SetLine(int x1, int y1, int x2, int y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        public virtual void SetP1(Point p1)
        {
            this.x1 = p1.X;
            this.y1 = p1.Y;
        }

        public virtual void SetP1(int x1, int y1)
        {
            this.x1 = x1;
            this.y1 = y1;
        }

        public virtual void SetP2(Point p2)
        {
            this.x2 = p2.X;
            this.y2 = p2.Y;
        }

        public virtual void SetP2(int x2, int y2)
        {
            this.x2 = x2;
            this.y2 = y2;
        }

        public virtual void Translate(int dx, int dy)
        {
            this.x1 += dx;
            this.y1 += dy;
            this.x2 += dx;
            this.y2 += dy;
        }

        public static bool IsNeighbor(Line line1, Line line2)
        {
            // Each axis of each end must differ by less than 5, matching P1 to P1 and P2 to P2. A
            // reversed copy of a line is not a neighbor unless its two ends are themselves that
            // close. Example: (0,0)-(10,0) and (4,-4)-(14,3) are neighbors; a difference of
            // exactly 5 fails.
            if (Math.Abs(line1.GetP1().X - line2.GetP1().X) < 5)
            {
                if (Math.Abs(line1.GetP1().Y - line2.GetP1().Y) < 5)
                {
                    if (Math.Abs(line1.GetP2().X - line2.GetP2().X) < 5)
                    {
                        if (Math.Abs(line1.GetP2().Y - line2.GetP2().Y) < 5)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public static bool IsCross(Line line1, Line line2)
        {
            // Only a horizontal line against a vertical one can count, and the strict tests assume
            // each line's P1 holds its smaller coordinate. So (0,5)-(10,5) crosses (3,0)-(3,8) but
            // not (3,8)-(3,0), and meeting at an end point does not count.
            if (line1.Horizontal)
            {
                if (line2.Vertical)
                {
                    if ((line1.GetP1().Y > line2.GetP1().Y)
                        && (line1.GetP1().Y < line2.GetP2().Y)
                        && (line2.GetP1().X > line1.GetP1().X)
                        && (line2.GetP1().X < line1.GetP2().X))
                    {
                        return true;
                    }
                }
            }
            // Same test with the roles swapped, for a vertical line1 and a horizontal line2.
            if (line1.Vertical)
            {
                if (line2.Horizontal)
                {
                    if ((line1.GetP1().X > line2.GetP1().X)
                        && (line1.GetP1().X < line2.GetP2().X)
                        && (line2.GetP1().Y > line1.GetP1().Y)
                        && (line2.GetP1().Y < line1.GetP2().Y))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static Line GetLongest(Line[] lines)
        {
            // Starting from a zero-length line with a strict comparison keeps the first of equal
            // lengths. An empty array, or one holding only zero-length lines, returns this new
            // line rather than an element.
            Line longest = new Line();
            int i = 0;
            while (i < lines.Length)
            {
                if (lines[i].Length > longest.Length)
                {
                    longest = lines[i];
                }
                i = i + 1;
            }
            return longest;
        }

        public override string ToString()
        {
            string[] s = new string[9];
            s[0] = "X1: ";
            s[1] = System.Convert.ToString(this.x1);
            s[2] = ", Y1: ";
            s[3] = System.Convert.ToString(this.y1);
            s[4] = ", X2: ";
            s[5] = System.Convert.ToString(this.x2);
            s[6] = ", Y2: ";
            s[7] = System.Convert.ToString(this.y2);
            s[8] = "\n";
            return string.Concat(s);
        }
    }    // The end of Line
}    // The end of RoutePro3000
