/*
 * Exposes a text property over the TextMesh components under this object. Setting it writes to
 * every active TextMesh in the children; getting it returns the first one's text, or empty when
 * none exists.
 */
using UnityEngine;

public class SA_Label : MonoBehaviour
{
    public string text
    {
        set {
            if (gameObject == null) {
                return;
            }
            TextMesh[] tagSelector = gameObject.GetComponentsInChildren<TextMesh>();
            foreach (TextMesh m in tagSelector) {
                if (m != null) {
                    m.text = value;
                }
            }
        }

        get {
            if (gameObject == null) {
                return string.Empty;
            }
            TextMesh tagSelector = gameObject.GetComponentInChildren<TextMesh>();
            if (tagSelector != null) {
                return tagSelector.text;
            }
            return string.Empty;
        }

    }

}
