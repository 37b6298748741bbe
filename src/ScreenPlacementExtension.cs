/*
 * Places an object at a screen anchor (a corner, an edge midpoint or the center) plus a pixel
 * inset, converted to world space at the object's current depth. The GameObject and Transform
 * overloads only fill in defaults (no inset, Camera.main) and forward to DoScreenPlacement, which
 * computes the point and moves the transform there.
 */
using UnityEngine;

public static class ScreenPlacementExtension
{
    public static void ScreenPlacement(this GameObject target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    public static void ScreenPlacement(this GameObject target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, Camera.main);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, Vector2.zero, renderingCamera);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, Camera.main);
    }

    public static void ScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        DoScreenPlacement(target.transform, position, pixelsFromEdge, renderingCamera);
    }

    static void DoScreenPlacement(this Transform target, ScreenPosition position, Vector2 pixelsFromEdge, Camera renderingCamera)
    {
        Vector3 resultPosition = Vector3.zero;
        // ScreenToWorldPoint treats z as distance from the camera; for a camera looking along +z
        // this keeps the target's depth, e.g. a camera at -10 and a target at 0 give 10.
        float zOffsetFromPlane = -renderingCamera.transform.position.z + target.position.z;
        // Insets push inward from the named edges: x adds on left and middle columns and subtracts
        // on the right, y subtracts on upper and middle rows and adds on the lower. E.g.
        // UpperRight with (20, 30) on 800×600 maps to screen (780, 570). Screen.width / 2 is
        // integer division, so 801 gives 400.
        switch (position)
        {
            case ScreenPosition.UpperLeft:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.UpperMiddle:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.UpperRight:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.Left:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.Middle:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.Right:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, Screen.height / 2 - pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.LowerLeft:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(pixelsFromEdge.x, pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.LowerMiddle:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width / 2 + pixelsFromEdge.x, pixelsFromEdge.y, zOffsetFromPlane));
                break;
            case ScreenPosition.LowerRight:
                resultPosition = renderingCamera.ScreenToWorldPoint(new Vector3(Screen.width - pixelsFromEdge.x, pixelsFromEdge.y, zOffsetFromPlane));
                break;
        }
        // A position matching no case leaves resultPosition at Vector3.zero, moving the target to
        // the world origin.
        target.transform.position = resultPosition;
    }
}
