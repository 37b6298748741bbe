/*
 * Passes a button's direction value straight to AracHareket.OrnekAl.yon.
 */
using UnityEngine;

public class OkTusu : MonoBehaviour {

	public void HareketEt(float yon)
    {
        AracHareket.OrnekAl.yon = yon;
    }

 
}
