/*
 * Property-level attribute that stores a placement as integer X, Y, Weight, Height and Page
 * values, each readable and writable.
 */
using System;

namespace Meltalix.Data.Items
{
    [AttributeUsage(AttributeTargets.Property)]
    public class PositionClass : Attribute
    {
        /// <summary>
        /// The -1 initialisers never survive construction, because the only constructor assigns all
        /// five fields.
        /// </summary>
        int x = -1, y = -1, weight = -1, height =-1, page = -1;

        /// <summary>
        /// Arguments come in the order x, y, weight, height, page. Each one is assigned to its own
        /// field whatever the order of the statements.
        /// </summary>
        public PositionClass(int x,int y, int weight, int height, int page)
        {
            this.x = x;
            this.y = y;
            this.height = height;
            this.weight = weight;
            this.page = page;
        }

        public int X
        {
            get { return x; }
            set { x = value; }
        }
        public int Y
        {
            get { return y; }
            set { y = value; }
        }

        public int Weight
        {
            get { return weight; }
            set { weight = value; }
        }

        public int Height
        {
            get { return height; }
            set { height = value; }
        }
        public int Page
        {
            get { return page; }
            set { page = value; }
        }
    }
}
