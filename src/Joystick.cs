using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// On-screen pad. While the knob is dragged, joystickX and joystickY hold its offset from the pad's
/// centre in screen pixels, limited to radius; on release the knob returns and both are 0.
/// </summary>
public class Joystick : MonoBehaviour, IDragHandler, IPointerUpHandler
{
    public static float joystickX;
    public static float joystickY;

    public RectTransform knob;
    public float radius = 50f;

    public void OnDrag(PointerEventData eventData)
    {
        Vector2 offset = eventData.position - new Vector2(transform.position.x, transform.position.y);
        if (offset.magnitude > radius)
        {
            offset = offset.normalized * radius;
        }
        joystickX = offset.x;
        joystickY = offset.y;
        knob.localPosition = new Vector3(offset.x, offset.y, 0);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        joystickX = 0;
        joystickY = 0;
        knob.localPosition = Vector3.zero;
    }
}
