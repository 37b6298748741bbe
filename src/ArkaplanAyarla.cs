/*
 * Picks the level's background sprite from the current level number, with one sprite for each
 * block of ten levels.
 */
using UnityEngine;

public class ArkaplanAyarla : MonoBehaviour 
{
	public Sprite[] Arkaplanlar;

	/// <summary>
	/// Runs in Awake, so the sprite is swapped before the first frame renders and the scene's
	/// default sprite is never shown for levels 1 to 50.
	/// </summary>
	void Awake()
	{
		// The cases form the mapping index = (aktifbolum - 1) / 10 in integer division, which
		// needs Arkaplanlar to hold at least five sprites. For example, level 23 gives (23 - 1) /
		// 10 = 2, so Arkaplanlar[2]. Any level outside 1..50 matches no case, and the
		// SpriteRenderer keeps whatever sprite it already had. Adding levels past 50 means adding
		// cases or another sprite block here.
		switch(OyunYonetimi.Ornek.aktifbolum)
		{
			// Levels 1 to 10 share the first background.
			case 1: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 2: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 3: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 4: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 5: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 6: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 7: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 8: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 9: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;
			case 10: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[0]; break;

			// Levels 11 to 20 use index 1; level 11 is the first to switch away from the opening
			// background.
			case 11: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 12: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 13: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 14: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 15: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 16: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 17: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 18: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 19: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;
			case 20: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[1]; break;

			// Levels 21 to 30 use index 2.
			case 21: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 22: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 23: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 24: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 25: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 26: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 27: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 28: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 29: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;
			case 30: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[2]; break;

			// Levels 31 to 40 use index 3.
			case 31: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 32: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 33: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 34: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 35: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 36: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 37: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 38: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 39: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;
			case 40: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[3]; break;

			// Levels 41 to 50 use index 4, the last index this switch reads, so Arkaplanlar needs
			// at least five entries.
			case 41: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 42: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 43: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 44: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 45: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 46: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 47: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 48: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 49: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
			case 50: this.GetComponent<SpriteRenderer>().sprite=Arkaplanlar[4]; break;
		}
	}
}
