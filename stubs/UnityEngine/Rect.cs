// Stand-in for the engine: Rect, with the members this project calls.
namespace UnityEngine
{
    public struct Rect
    {
        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }

        public float x { get; set; }
        public float y { get; set; }
        public float width { get; set; }
        public float height { get; set; }

        public Vector2 size { get { return new Vector2(width, height); } }
        /// <summary>The lower corner; with a negative size it lies past the position, as in the engine.</summary>
        public Vector2 min { get { return new Vector2(Mathf.Min(x, x + width), Mathf.Min(y, y + height)); } }
        public Vector2 max { get { return new Vector2(Mathf.Max(x, x + width), Mathf.Max(y, y + height)); } }
    }
}
