/*
 * Plain data models for one floor plan: a Salon owns lists of Wall segments and RestaurantTable
 * rectangles, each of which carries its hall's Id, and DbService fills and saves them. The
 * defaults give a new table or hall a usable size, label and colour before any database values are
 * applied.
 */
using System.Collections.Generic;
using System.Drawing;

namespace PELRIMEX
{
    public class Wall
    {
        public int Id { get; set; }
        public int SalonId { get; set; }
        public PointF Start { get; set; }
        public PointF End { get; set; }
        public float Thickness { get; set; } = 10f;

        public Wall() { }

        public Wall(PointF start, PointF end, float thickness = 10f)
        {
            this.Start = start;
            this.End = end;
            Thickness = thickness;
        }
    }

    public class RestaurantTable
    {
        public int Id { get; set; }
        public int SalonId { get; set; }
        public string TableNumber { get; set; } = "ط-1";
        public TableShape Shape { get; set; } = TableShape.Circle;
        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; } = 90f;
        public float Height { get; set; } = 90f;
        public float Rotation { get; set; } = 0f;
        public int Capacity { get; set; } = 4;
        public TableStatus Status { get; set; } = TableStatus.Empty;
        /// <summary>
        /// The default colour is parsed from an HTML hex string, and it is stored with
        /// ColorTranslator.ToHtml when the hall is saved.
        /// </summary>
        public Color BaseColor { get; set; } = ColorTranslator.FromHtml("#D4A373");

        public RestaurantTable() { }

        public RectangleF Bounds => new RectangleF(X, Y, Width, Height);

        /// <summary>
        /// Hit testing uses the unrotated Bounds, so Rotation is ignored here. RectangleF.Contains
        /// includes the left and top edges but not the right and bottom. For example, with X 10 and
        /// Width 90, a point at x 10 is inside and one at x 100 is not.
        /// </summary>
        public bool Contains(PointF pt)
        {
            return Bounds.Contains(pt);
        }
    }

    public class Salon
    {
        public int Id { get; set; }
        public string Name { get; set; } = "صالة جديدة";
        public int CanvasWidth { get; set; } = 1600;
        public int CanvasHeight { get; set; } = 1000;
        public List<Wall> Walls { get; set; } = new List<Wall>();
        public List<RestaurantTable> Tables { get; set; } = new List<RestaurantTable>();

        public Salon() { }

        public override string ToString() => Name;
    }
}
