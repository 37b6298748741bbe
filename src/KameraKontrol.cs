/*
 * Follows the vehicle body with an orthographic camera. It keeps the body at a fixed viewport
 * point and zooms in or out with the speed of the body's WheelJoint2D.
 */
using UnityEngine;

public class KameraKontrol : MonoBehaviour
{
    public Transform AracGovde { get; set; }
	public float sure;
	private float gecenSure;
	private Camera kamera;
	public float kameraYeniBuyukluk;
    float kameraSuankiBuyukluk;
	private Vector3 velocity  = Vector3.zero;
    private WheelJoint2D wj;
    public Vector2 TakipHiz = new Vector2(0.2f, 0.5f);
    public float ArttirmaAzaltmaMiktari = 0.001f;

    void Awake()
    {
		kamera = GetComponent<Camera>();
        kameraSuankiBuyukluk =  kamera.orthographicSize;
        wj = AracGovde.gameObject.GetComponent<WheelJoint2D>();
    }

    void Update()
    {
        if (AracGovde)
        {
            if (OyunYonetimi.Ornek.gameover == false && OyunYonetimi.Ornek.bolumtamam == false)
            {
                float jointSpeed = Mathf.Abs(wj.jointSpeed);
                // InverseLerp maps twice the joint speed onto the range 0 to maxIleriHiz, clamped
                // to 0..1. A stopped car therefore gets kameraYeniBuyukluk and a fast one the
                // starting size; with maxIleriHiz 100 and joint speed 25, t is 0.5 and the size is
                // halfway.
                float kameraOranlanmisBuyukluk = Mathf.Lerp(kameraYeniBuyukluk, kameraSuankiBuyukluk, Mathf.InverseLerp(0f, Mathf.Abs(AracGovde.gameObject.GetComponent<AracHareket>().maxIleriHiz), jointSpeed*2));

                kamera.orthographicSize = kameraOranlanmisBuyukluk;
            }

            //target position in viewport space
            Vector3 pointInViewport = kamera.WorldToViewportPoint(AracGovde.position);

            //target position in world space but with constrained in viewport
            Vector3 diffWorldSpace = AracGovde.position - kamera.ViewportToWorldPoint(new Vector3(TakipHiz.x , TakipHiz.y, pointInViewport.z));

            Vector3 cameraNewPos = transform.position + diffWorldSpace;

            // A smooth time of 0 makes the camera settle on the new position almost at once.
            transform.position = Vector3.SmoothDamp(transform.position, cameraNewPos, ref velocity, 0f);
        }

    }

}
