using UnityEngine;

public class PreviewScreenUtil
{
    /// <summary>
    /// The object's rectangle on screen in pixels, from its renderer's bounds through Camera.main.
    /// </summary>
    public static Rect getObjectBounds(GameObject go)
    {
        Bounds bounds = go.GetComponent<Renderer>().bounds;
        Vector3 min = Camera.main.WorldToScreenPoint(bounds.min);
        Vector3 max = Camera.main.WorldToScreenPoint(bounds.max);
        return new Rect(min.x, min.y, max.x - min.x, max.y - min.y);
    }
}
