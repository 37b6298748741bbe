/*
 * Drives a 2D vehicle that rolls on WheelJoint2D wheels. Start scales acceleration, suspension
 * damping and wheel friction by the upgrade multipliers, then writes the adjusted values back to
 * each wheel's TekerOzellikleri. While the game is running, each frame checks for a rollover,
 * applies tilt torque from yon, times airborne stretches to pay gold on landing, and ramps the
 * motor speed of each driven wheel. Otherwise the motors slow toward zero and are switched off
 * there. yon is never set in this class, and temas follows collisions with objects tagged "Yol".
 */
using UnityEngine;

public class AracHareket : MonoBehaviour {

	public int AracNo;
	public string aracAdi;
	public int aracFiyati;
	public bool aracAktifMi;
	public int ivmeKademe = 1;
	public int suspansiyonKademe = 1;
	public int yoltutusKademe = 1;
	public int jeepKademe = 1;
	public float ivme = 200.0f;
	public float geriIvme = -200.0f;
	public float maxIleriHiz = -1000f;
	public float maxGeriHiz = 500f;
	public GameObject agirlikMerkezi;
	public WheelJoint2D[] Tekerlerlekler;	
	float Yercekimi;
	public static AracHareket OrnekAl{get;set;}
	public float yon{get;set;}
	float slope;		
	public float gelenivmekatsayisi{get;set;}
	public float gelensuspansiyonkatsayisi{get;set;}
	public float gelenyoltutuskatsayisi{get;set;}
	public float gelenjeepkatsayisi{get;set;}
	Rigidbody2D teker;
	JointMotor2D Motor;
	JointSuspension2D Suspansiyon;
	int sayac;
	float havazaman;
	ParticleSystem Patenaj;
	public bool temas{get;set;}
	
	// Use this for initialization
	void Start () {
	
		OrnekAl = this;
		// centerOfMass is in the rigidbody's local space, so agirlikMerkezi's localPosition only
		// lands in the right place when that object is a direct child of this body.
		rigidbody2D.centerOfMass = agirlikMerkezi.transform.localPosition;

		if(gelenivmekatsayisi != 1)
		{
			// Boost is a fraction of the base value; e.g. with max_ivmekademe 5 and a multiplier
			// of 2, ivme becomes 200 + 200 / 5 * 2 = 280, and geriIvme -280.
			ivme		+= ivme / OyunYonetimi.Ornek.max_ivmekademe * gelenivmekatsayisi;	
			geriIvme	+= geriIvme / OyunYonetimi.Ornek.max_ivmekademe * gelenivmekatsayisi;	
		}
		
		for(int i = 0; i < Tekerlerlekler.Length ; i ++)
		{
			
			teker = Tekerlerlekler[i].connectedBody;
			
			Motor = Tekerlerlekler[i].motor;
			// JointMotor2D and JointSuspension2D are structs, so these are copies that must be
			// assigned back to the joint for a change to take effect.
			Suspansiyon = Tekerlerlekler[i].suspension;
			
			//suspansiyon kademesi 1 ise hiç saspansiyon eklenmeyecek /////////////////////////////////
			Suspansiyon.dampingRatio	-= teker.GetComponent<TekerOzellikleri>().Suspansiyon / OyunYonetimi.Ornek.max_suspansiyonkademe * gelensuspansiyonkatsayisi;
			// Damping has just been lowered by the wheel's Suspansiyon share scaled by the
			// suspension multiplier; frequency is taken unchanged from the wheel.
			Suspansiyon.frequency		= teker.GetComponent<TekerOzellikleri>().Frekans;
			Tekerlerlekler[i].suspension = Suspansiyon;
						
			// Friction becomes base times (1 + multiplier), e.g. 0.5 with multiplier 1 gives 1.0;
			// it is written to sharedMaterial, which changes the PhysicsMaterial2D asset seen by
			// every collider using it.
			float yoltut = teker.GetComponent<TekerOzellikleri>().Surtunme + teker.GetComponent<TekerOzellikleri>().Surtunme * gelenyoltutuskatsayisi;
			
			//sürtünmeyi ayarla /////////////////////////////
			Tekerlerlekler[i].connectedBody.GetComponent<CircleCollider2D>().sharedMaterial.friction = yoltut;
			
			//jeep kademe o anda alınmış mı diye bakılmalı////////////////////////////
			if(gelenjeepkatsayisi == OyunYonetimi.Ornek.max_jeep_tutucukademe) {
				// Only the maximum jeep level turns this wheel into a driven wheel; Update applies
				// motor changes only to wheels with CekerVarMi set.
				teker.GetComponent<TekerOzellikleri>().CekerVarMi = true;
			}
			//degerleri ter.OzellikleredeKaydet
			teker.GetComponent<TekerOzellikleri>().Suspansiyon = Suspansiyon.dampingRatio; 
			// The adjusted damping and friction replace the base values stored on the wheel.
			teker.GetComponent<TekerOzellikleri>().Surtunme = yoltut;
			
			// Skid particles start off and are switched on only by the motor logic in Update.
			teker.GetComponent<TekerOzellikleri>().PatenajIleri.enableEmission = false;
			teker.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission = false;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		// Player control runs only while the game has started, is not over and the level is not
		// finished; otherwise the else branch below just winds the motors down.
		if(OyunYonetimi.Ornek.gameover == false && OyunYonetimi.Ornek.bolumtamam == false && OyunYonetimi.Ornek.oyunbasladi == true)
		{
		// localEulerAngles.z is 0–360; shifting values of 180 and above gives a signed tilt in
		// [-180, 180), e.g. 350 becomes -10.
		slope = transform.localEulerAngles.z;
		
		if(slope >= 180 ){
			slope -=360;
		}	
		
		//slope arabanın 130dan büyükse takla attı dekınıp oyunu bitir..			
			if(temas == true)
			{
				// A tilt past 130 degrees either way counts as a rollover only while the body
				// touches the road.
				if(slope > 130 || slope < -130)
				{
					BolumYonetimi.Ornek.AracDevrildi();
				}
			}
		
		// Tilt torque is proportional to yon, 8π per unit, applied as a continuous force each
		// frame.
		if(yon != 0)
			rigidbody2D.AddTorque(8 * Mathf.PI * yon,ForceMode2D.Force);
		
		// sayac counts grounded wheels this frame; zero means the car is fully airborne.
		sayac = 0;
		
		//bütün tekerlekler havadamı diye kontrol ediyoruz
		for(int i = 0 ; i < Tekerlerlekler.Length ; i ++)
		{

			if(Tekerlerlekler[i].connectedBody.GetComponent<TekerOzellikleri>().yerdemi == true) {
				sayac +=1;	
			}
		}
		
		//tekerlerin hepside havada ise uçma zamanını arttır...
		if(sayac == 0)
		{
			// Air time grows only while no wheel is on the ground.
			havazaman+= Time.deltaTime;	
		}
		else
		{
			
			//eğer uçma zamanı 2 saniyden fazla ise bilgi mesajını göster.1 em=kere altın ver.
			if(havazaman > 2)
			{
	            // Tiers are checked from the top: over 2 s pays 15, over 1.5 s pays 10, over 1 s
	            // pays 5, e.g. 1.7 s pays 10. Since havazaman is cleared on every grounded frame,
	            // each landing pays at most once.
	            FloatingText.Show(string.Format("Best Air Time +{0}", 15), "AirTimeYazi", new CentredTextPositinoer(.2f));
				OyunYonetimi.Ornek.AltinEkle(15);
				
			}else if(havazaman > 1.5){
	
				FloatingText.Show(string.Format("Better Air Time +{0}", 10), "AirTimeYazi", new CentredTextPositinoer(.2f));
				OyunYonetimi.Ornek.AltinEkle(10);
				
			}else if(havazaman > 1){
	
				FloatingText.Show(string.Format("Air Time +{0}", 5), "AirTimeYazi", new CentredTextPositinoer(.2f));
				OyunYonetimi.Ornek.AltinEkle(5);
				
			}
			
			//haval yanlış olmasın diye sıfırlıyoruz...
			havazaman = 0;
		}		
		
		
		// Negative motor speed is forward here (maxIleriHiz is -1000, maxGeriHiz 500), which is
		// why the forward skid test checks -200 to -50 and the reverse test 50 to 200.
		for(int i = 0 ; i < Tekerlerlekler.Length ; i ++)
		{				
			teker = Tekerlerlekler[i].connectedBody;
			Motor = Tekerlerlekler[i].motor;
			if(yon != 0)
			{
		
				if(teker.GetComponent<TekerOzellikleri>().CekerVarMi == true)	
				{
					if(yon == 1)
					{
						if(Motor.motorSpeed > -200 && Motor.motorSpeed < -50)
						{
							teker.GetComponent<TekerOzellikleri>().PatenajIleri.enableEmission = true;	
						}
						else
						{
							teker.GetComponent<TekerOzellikleri>().PatenajIleri.enableEmission = false;
							teker.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission = false;
						}
					}
					if(yon == -1)
					{
					if(Motor.motorSpeed < 200 && Motor.motorSpeed > 50)
							teker.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission = true;
						else
						{
							teker.GetComponent<TekerOzellikleri>().PatenajIleri.enableEmission = false;
							teker.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission = false;
						}
					}
				
				// Speed moves by (yon × ivme − Yercekimi × sin(tilt) × 80) per second, then is
				// clamped to [maxIleriHiz, maxGeriHiz]; e.g. yon 1, ivme 200, a 0.02 s frame and a
				// zero tilt term lower it by 4.
				Motor.motorSpeed = Mathf.Clamp(Tekerlerlekler[i].motor.motorSpeed - (((yon * ivme) - Yercekimi * Mathf.Sin(slope * Mathf.PI /180) * 80 ) * Time.deltaTime),maxIleriHiz,maxGeriHiz);
				Tekerlerlekler[i].motor = Motor;
				
				}
			}
			else
			{
				// With no input, skid effects stop and speed eases toward zero by geriIvme per
				// second without crossing it: -100 with geriIvme -200 over 0.02 s becomes -96, and
				// 100 becomes 96. Exactly zero switches the motor off.
				teker.GetComponent<TekerOzellikleri>().PatenajIleri.enableEmission = false;
				teker.GetComponent<TekerOzellikleri>().PatenajGeri.enableEmission = false;
				if(Tekerlerlekler[i].motor.motorSpeed < 0)
				{
					Motor.motorSpeed = Mathf.Clamp(Tekerlerlekler[i].motor.motorSpeed - ((geriIvme - Yercekimi * Mathf.Sin(slope * Mathf.PI /180) * 80 ) * Time.deltaTime),maxIleriHiz, 0);
					Tekerlerlekler[i].motor = Motor;
				}
				else if(Tekerlerlekler[i].motor.motorSpeed > 0)
				{
					Motor.motorSpeed = Mathf.Clamp(Tekerlerlekler[i].motor.motorSpeed - ((-geriIvme - Yercekimi * Mathf.Sin(slope * Mathf.PI /180) * 80 ) * Time.deltaTime),0, maxGeriHiz);
					Tekerlerlekler[i].motor = Motor;
				}
				else
				{
					Tekerlerlekler[i].useMotor = false;
				}
				
			}
		}
		}else{
			// Same wind-down as the no-input case, but skid particles are left as they are.
			for(int i = 0 ; i < Tekerlerlekler.Length ; i ++)
			{
				Motor = Tekerlerlekler[i].motor;
				if(Tekerlerlekler[i].motor.motorSpeed < 0)
				{
					Motor.motorSpeed = Mathf.Clamp(Tekerlerlekler[i].motor.motorSpeed - ((geriIvme - Yercekimi * Mathf.Sin(slope * Mathf.PI /180) * 80 ) * Time.deltaTime),maxIleriHiz, 0);
					Tekerlerlekler[i].motor = Motor;
				}
				else if(Tekerlerlekler[i].motor.motorSpeed > 0)
				{
					Motor.motorSpeed = Mathf.Clamp(Tekerlerlekler[i].motor.motorSpeed - ((-geriIvme - Yercekimi * Mathf.Sin(slope * Mathf.PI /180) * 80 ) * Time.deltaTime),0, maxGeriHiz);
					Tekerlerlekler[i].motor = Motor;
				}
				else
				{
					Tekerlerlekler[i].useMotor = false;
				}
			}
		}
	}
	
		/// <summary>
		/// temas tracks contact with objects tagged "Yol" and gates the rollover check in Update.
		/// </summary>
		public void OnCollisionEnter2D(Collision2D other){
			if(other.gameObject.tag == "Yol")
				temas = true;
		}
		public void OnCollisionExit2D(Collision2D other){
			if(other.gameObject.tag == "Yol")
				temas = false;
		}
}
