/*
 * Drives the engine sound's pitch from the speed of the WheelJoint2D on the same object. The clip
 * starts only if the sounds setting in PlayerPrefs is 1.
 */
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class MotorSesi : MonoBehaviour
{
    public float DusukHizSesSeviyesi = 0.5f;
    public float YuksekHizSesSeviyesi = 1.5f;
    public float ArttirmaAzaltmaMiktari = 0.001f;
    AudioSource AracSesi;
    WheelJoint2D wj;

	public float durum{ get; set;}

    void Awake()
    {
        AracSesi = GetComponent<AudioSource>();
        wj = GetComponent<WheelJoint2D>();
        AracSesi.pitch = 0;

		if (PlayerPrefs.GetInt (OyunYonetimi.Ornek.seslersestutucu) == 1) {
			AracSesi.Play ();
		} else {
			AracSesi.Stop ();
		}
    }

    void Update()
    {
        float jointSpeed = Mathf.Abs(wj.jointSpeed);
        // Speed times ArttirmaAzaltmaMiktari, then clamped: at speed 1000 with 0.001 the pitch is
        // 1, and it never leaves 0.5..1.5.
        float pitchArttirmaAzaltmaMiktari = Mathf.Abs(jointSpeed * ArttirmaAzaltmaMiktari);
        AracSesi.pitch = Mathf.Clamp(pitchArttirmaAzaltmaMiktari, DusukHizSesSeviyesi, YuksekHizSesSeviyesi);

    }
}
