/*
 * Reads commands from standard input, one per line, and drives the game's scenes through them
 * until the input ends or Sahne.Bitti is set. Basla builds the shared assets and scene builders
 * once, then loads AnaMenu and gives it a frame. Komut splits each line with Sozcukler and
 * dispatches on the first word; most branches act on the scene and then advance frames through
 * Kareler. Bul finds objects by name and Arac finds the vehicle; Tikla, Bilesen and Donustur reach
 * components by reflection. Goster turns an object into one printed line.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// The start: does the engine's part for the game, from AnaMenu on, and runs it on commands read
/// one a line. Every command but frames and screen runs the frame in which it happens.
/// </summary>
public static partial class Oyna
{
	static void Main()
	{
		// Runs before any input is read, so the first command already finds AnaMenu started.
		Basla();
		string satir;
		while (!Sahne.Bitti && (satir = Console.ReadLine()) != null) Komut(satir);
	}

	public static void Basla()
	{
		// Only VarliklariKur fills Araclar[1], so a second call to Basla reuses the built
		// vehicles, cards, roads and registered scene builders instead of making them again.
		if (Araclar[1] == null)
		{
			Sahne.Varliklar(VarliklariKur);
			SahneleriKur();
		}
		// Cleared so that a restart after the game ended runs frames again; Kareler does nothing
		// while Bitti is true.
		Sahne.Bitti = false;
		Sahne.Yukle("AnaMenu");
		Kareler(1);
	}

	public static void Komut(string satir)
	{
		// For example, click Gaz OkTusu.Bas gives the three words click, Gaz and OkTusu.Bas. A
		// blank line gives no words and is ignored.
		List<string> s = Sozcukler(satir);
		if (s.Count == 0) return;
		// Null when only the command word was given; each branch that uses ad checks it first.
		string ad = s.Count > 1 ? s[1] : null;
		switch (s[0])
		{
			case "click":
				// Tikla returns false on usage errors and unresolved names, so no frame runs then.
				// A member that throws still counts as done.
				if (Tikla(s)) Kareler(1);
				break;
			case "key":
				KeyCode tus;
				// Enum.TryParse matches the KeyCode name case-sensitively and also accepts a plain
				// number.
				if (ad != null && Enum.TryParse(ad, out tus))
				{
					Sahne.Tus(tus);
					Kareler(1);
				}
				else Console.WriteLine("No key " + ad);
				break;
			case "frames":
				int adet;
				// Zero or a negative count runs no frame.
				if (ad != null && int.TryParse(ad, out adet)) Kareler(adet);
				else Console.WriteLine("Usage: frames <n>");
				break;
			case "touch":
				// Arac and Bul print their own message when they fail, so this branch adds none.
				if (Arac() != null && Bul(ad) is GameObject hedef)
				{
					// Only the target's own components get OnTriggerEnter2D, with the vehicle
					// body's collider as argument. A missing or disabled Collider2D skips these
					// calls, but the frame still runs.
					if (hedef.GetComponent<Collider2D>() is Collider2D tetik && tetik.enabled)
						foreach (Component bilesen in hedef.GetComponentsInChildren<Component>(false).Where(b => b.gameObject == hedef))
							Sahne.Cagir(bilesen, "OnTriggerEnter2D", Arac().GetComponent<Collider2D>());
					Kareler(1);
				}
				break;
			case "ground":
			case "air":
				// Temas runs its own frame, so none is run here.
				if (Arac() != null) Temas(s[0] == "ground");
				break;
			case "place":
				// aci starts at 0 only to satisfy definite assignment; the angle is applied only
				// when a fourth word is given, so a plain place keeps the current rotation.
				float x, y, aci = 0;
				if (Arac() == null) break;
				// Sayi parses with the invariant culture, so 1.5 parses on any system locale while
				// 1,5 fails.
				if (s.Count < 3 || !Sayi(s[1], out x) || !Sayi(s[2], out y) || (s.Count > 3 && !Sayi(s[3], out aci)))
				{
					Console.WriteLine("Usage: place <x> <y> [angle]");
					break;
				}
				Arac().transform.position = new Vector3(x, y, 0);
				if (s.Count > 3) Arac().transform.localEulerAngles = new Vector3(0, 0, aci);
				Kareler(1);
				break;
			case "answer":
				AndroidDialogResult yanit;
				// Ekrandaki holds the dialog made last and is cleared when it is answered, so only
				// that one dialog can be answered.
				if (AndroidPopUp.Ekrandaki == null) Console.WriteLine("No dialog on screen");
				else if (ad == null || !Enum.TryParse(ad, out yanit)) Console.WriteLine("No answer " + ad);
				else
				{
					// Yanitla clears Ekrandaki before raising OnComplete, so a handler that opens
					// a new dialog leaves that new one on screen.
					AndroidPopUp.Ekrandaki.Yanitla(yanit);
					Kareler(1);
				}
				break;
			case "screen":
				// With a name that Bul can't find, Bul has already printed why, so nothing else is
				// printed. Every active object of that name then gets a line; with no name, every
				// active object does.
				if (ad != null && Bul(ad) == null) break;
				foreach (GameObject nesne in Sahne.Nesneler)
					if (nesne.activeInHierarchy && (ad == null || nesne.name == ad)) Console.WriteLine(Goster(nesne));
				break;
			default:
				Console.WriteLine("Unknown command " + s[0]);
				break;
		}
	}

	static void Kareler(int adet)
	{
		bool yuklendi = false;
		// The loop stops early once the scene has ended.
		for (int i = 0; i < adet && !Sahne.Bitti; i++) yuklendi = Sahne.Kare();
		// A scene loaded at the end of the last frame gets its first frame too, so it stands started.
		while (yuklendi && !Sahne.Bitti) yuklendi = Sahne.Kare();
	}

	/// <summary>
	/// Words split at spaces; a word in double quotes may hold spaces.
	/// </summary>
	static List<string> Sozcukler(string satir)
	{
		List<string> sozcukler = new List<string>();
		StringBuilder sozcuk = null;
		bool tirnak = false;
		// The space added at the end flushes the last word without a separate step.
		foreach (char harf in satir + " ")
		{
			if (harf == '"') tirnak = !tirnak;
			else if (char.IsWhiteSpace(harf) && !tirnak)
			{
				if (sozcuk != null) sozcukler.Add(sozcuk.ToString());
				sozcuk = null;
				continue;
			}
			// A quote also creates the word, so a pair of empty quotes yields an empty word.
			// Quotes may sit mid-word: a"b c"d gives the single word ab cd.
			sozcuk = sozcuk ?? new StringBuilder();
			if (harf != '"') sozcuk.Append(harf);
		}
		return sozcukler;
	}

	static bool Sayi(string yazi, out float sayi)
	{
		// NumberStyles.Float allows a sign, a decimal point, an exponent and surrounding white
		// space, but no thousands separators.
		return float.TryParse(yazi, NumberStyles.Float, CultureInfo.InvariantCulture, out sayi);
	}

	/// <summary>
	/// The named active object of the scene, or null with a line that says so.
	/// </summary>
	public static GameObject Bul(string ad)
	{
		// When several objects share a name, the first active one in Sahne.Nesneler order wins.
		GameObject nesne = Sahne.Nesneler.FirstOrDefault(n => n.name == ad && n.activeInHierarchy);
		// The two messages tell a name that is absent from the scene apart from one whose every
		// object is inactive.
		if (nesne == null && !Sahne.Nesneler.Any(n => n.name == ad)) Console.WriteLine("No active object " + ad);
		else if (nesne == null) Console.WriteLine(ad + " is not active");
		return nesne;
	}

	/// <summary>
	/// The vehicle's body in this scene.
	/// </summary>
	static AracHareket Arac()
	{
		AracHareket arac = AracHareket.OrnekAl;
		// A vehicle whose object is inactive counts as none, and the message is printed here for
		// every caller.
		if (arac && arac.gameObject.activeInHierarchy) return arac;
		Console.WriteLine("No vehicle in this scene");
		return null;
	}

	/// <summary>
	/// The vehicle's wheels, body and head touch or leave the road.
	/// </summary>
	static void Temas(bool yerde)
	{
		// The first active object tagged Yol stands for the road; its Collider2D is passed to the
		// trigger handlers, or null if it has none.
		GameObject yol = Sahne.Nesneler.FirstOrDefault(n => n.tag == "Yol" && n.activeInHierarchy);
		if (yol == null)
		{
			Console.WriteLine("No road in this scene");
			return;
		}
		// Only gameObject is filled in, so handlers that read other fields of the collision see
		// defaults.
		Collision2D carpisma = new Collision2D { gameObject = yol };
		// The body's parent is the vehicle root built by AracYap. Body, head and both wheels sit
		// under it, so every active component of the vehicle gets the enter or exit messages.
		foreach (Component bilesen in Arac().transform.parent.gameObject.GetComponentsInChildren<Component>(false))
		{
			Sahne.Cagir(bilesen, yerde ? "OnCollisionEnter2D" : "OnCollisionExit2D", carpisma);
			Sahne.Cagir(bilesen, yerde ? "OnTriggerEnter2D" : "OnTriggerExit2D", yol.GetComponent<Collider2D>());
		}
		Kareler(1);
	}

	/// <summary>
	/// click: calls a public method of a component on the named object (or sets a property or
	/// field); "-" for a static member; an extension method gets the object as its first argument.
	/// </summary>
	static bool Tikla(List<string> s)
	{
		// The split is at the last dot. For example, AracHareket.Gaz gives the type AracHareket
		// and the member Gaz.
		int nokta = s.Count < 3 ? -1 : s[2].LastIndexOf('.');
		if (nokta < 0)
		{
			Console.WriteLine("Usage: click <object> <Component>.<member> [value]");
			return false;
		}
		string turAdi = s[2].Substring(0, nokta), uyeAdi = s[2].Substring(nokta + 1);
		// Only types of the assembly holding AracHareket are searched, and only by simple name; if
		// two types share a name, the first that GetTypes returns wins.
		Type tur = typeof(AracHareket).Assembly.GetTypes().FirstOrDefault(t => t.Name == turAdi);
		if (tur == null) Console.WriteLine("No component " + turAdi);
		// The object name "-" means no object, so only static members can be reached.
		GameObject nesne = s[1] == "-" || tur == null ? null : Bul(s[1]);
		if (tur == null || (s[1] != "-" && nesne == null)) return false;
		// Null when the object has no component of that type; instance members are then skipped,
		// and the final message names the missing component.
		object hedef = nesne == null ? null : Bilesen(nesne, tur);
		List<string> degerler = s.GetRange(3, s.Count - 3);
		// Overloads are tried in the order GetMethods returns them. The first whose arguments all
		// convert is invoked, and no other is tried.
		foreach (MethodInfo yontem in tur.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Where(m => m.Name == uyeAdi))
		{
			List<object> argumanlar = new List<object>();
			ParameterInfo[] parametreler = yontem.GetParameters();
			// An extension method is static and takes its target as the first parameter. It gets
			// the object's Transform when that parameter is a Transform, and the GameObject
			// otherwise; it needs a named object.
			if (yontem.IsDefined(typeof(ExtensionAttribute)))
			{
				if (nesne == null) continue;
				argumanlar.Add(parametreler[0].ParameterType == typeof(Transform) ? (object)nesne.transform : nesne);
			}
			else if (!yontem.IsStatic && hedef == null) continue;
			// When exactly one parameter is left and several words were given, they are joined
			// into one. For example, hello world becomes "hello world" for a single string
			// parameter.
			List<string> verilen = parametreler.Length - argumanlar.Count == 1 && degerler.Count > 1 ? new List<string> { string.Join(" ", degerler) } : degerler;
			// A count mismatch moves on to the next overload, so a parameterless method matches
			// only when no value words follow.
			if (verilen.Count != parametreler.Length - argumanlar.Count) continue;
			foreach (string deger in verilen)
			{
				object arguman;
				// A failed conversion stops the loop early, so the argument count falls short and
				// the check below skips this overload.
				if (!Donustur(deger, parametreler[argumanlar.Count].ParameterType, out arguman)) break;
				argumanlar.Add(arguman);
			}
			if (argumanlar.Count != parametreler.Length) continue;
			try
			{
				object sonuc = yontem.Invoke(yontem.IsStatic ? null : hedef, argumanlar.ToArray());
				// Results of non-void methods are printed; a null result prints an empty line.
				if (yontem.ReturnType != typeof(void)) Console.WriteLine(sonuc);
			}
			catch (TargetInvocationException hata) { Sahne.Hata(hata.InnerException); }
			return true;
		}
		// Fields and properties are tried only after no method matched the name and values.
		MemberInfo uye = tur.GetMember(uyeAdi, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).FirstOrDefault(m => m is FieldInfo || m is PropertyInfo);
		if (uye != null && (hedef != null || (uye is FieldInfo alan ? alan.IsStatic : ((PropertyInfo)uye).GetMethod.IsStatic)))
		{
			Type uyeTuru = uye is FieldInfo f ? f.FieldType : ((PropertyInfo)uye).PropertyType;
			object deger;
			try
			{
				// With no value words, the member is read and printed. Otherwise all the words are
				// joined into one value, so 12 coins sets the text "12 coins".
				if (degerler.Count == 0) Console.WriteLine(uye is FieldInfo oku ? oku.GetValue(hedef) : ((PropertyInfo)uye).GetValue(hedef));
				else if (!Donustur(string.Join(" ", degerler), uyeTuru, out deger)) Console.WriteLine("Can't make " + string.Join(" ", degerler) + " a " + uyeTuru.Name);
				else if (uye is FieldInfo yaz) yaz.SetValue(hedef, deger);
				else ((PropertyInfo)uye).SetValue(hedef, deger);
			}
			catch (TargetInvocationException hata) { Sahne.Hata(hata.InnerException); }
			return true;
		}
		Console.WriteLine(hedef == null && nesne != null ? "No " + turAdi + " on " + nesne.name : "No member " + s[2] + (degerler.Count == 0 ? "" : " that takes " + string.Join(" ", degerler)));
		return false;
	}

	static Component Bilesen(GameObject nesne, Type tur)
	{
		// Only the object's own components are looked at, including disabled ones; the first that
		// is tur or derives from it is returned.
		return nesne.GetComponentsInChildren<Component>(true).FirstOrDefault(b => b.gameObject == nesne && tur.IsInstanceOfType(b));
	}

	/// <summary>
	/// Text, number, true or false, an enum's name, x,y for a vector, an object of the scene (or a
	/// vehicle, card or road) by its name; for a sprite, sound or texture, a blank one of that name.
	/// </summary>
	static bool Donustur(string deger, Type tur, out object sonuc)
	{
		// The branches are tried in order and the first that fits the type decides. A null result
		// means failure, so no conversion can deliberately produce null.
		sonuc = null;
		float x, y;
		// A vector is written x,y. For example, 3.5,-2 splits into two parts and gives
		// Vector2(3.5, -2); any other part count fails.
		string[] parcalar = deger.Split(',');
		if (tur == typeof(string)) sonuc = deger;
		else if (tur.IsEnum && Enum.IsDefined(tur, deger)) sonuc = Enum.Parse(tur, deger);
		else if (tur == typeof(Vector2) && parcalar.Length == 2 && Sayi(parcalar[0], out x) && Sayi(parcalar[1], out y)) sonuc = new Vector2(x, y);
		else if (tur == typeof(GameObject))
			sonuc = (GameObject)Sahne.Nesneler.FirstOrDefault(n => n.name == deger) ?? Araclar.Concat(Kartlar).Concat(Yollar).FirstOrDefault(n => n != null && n.name == deger);
		else if (typeof(Component).IsAssignableFrom(tur))
			sonuc = Sahne.Nesneler.Where(n => n.name == deger).Select(n => Bilesen(n, tur)).FirstOrDefault(b => b != null);
		else if (typeof(Object).IsAssignableFrom(tur) && tur.GetConstructor(Type.EmptyTypes) != null)
		{
			// Types with a public parameterless constructor, such as Sprite and AudioClip, get a
			// fresh blank asset named after the word, like the placeholders that Sahneler.cs
			// makes.
			sonuc = Activator.CreateInstance(tur);
			((Object)sonuc).name = deger;
		}
		else if (tur.IsPrimitive)
			try { sonuc = Convert.ChangeType(deger, tur, CultureInfo.InvariantCulture); }
			catch (SystemException) { }
		return sonuc != null;
	}

	/// <summary>
	/// One line for an object: where it stands and what its parts show.
	/// </summary>
	static string Goster(GameObject nesne)
	{
		List<string> parcalar = new List<string> { nesne.name + " " + nesne.transform.position };
		// Scale and angle are added only when they differ from the defaults, which keeps most
		// lines short.
		if (nesne.transform.localScale.x != 1 || nesne.transform.localScale.y != 1) parcalar.Add("scale " + nesne.transform.localScale);
		if (nesne.transform.localEulerAngles.z != 0) parcalar.Add("angle " + nesne.transform.localEulerAngles.z.ToString(CultureInfo.InvariantCulture));
		// Each of the object's own components adds at most one part, in component order; types not
		// listed here add nothing.
		foreach (Component bilesen in nesne.GetComponentsInChildren<Component>(true).Where(b => b.gameObject == nesne))
		{
			if (bilesen is Text yazi) parcalar.Add("text \"" + yazi.text + "\"");
			else if (bilesen is TextMesh yazi3B) parcalar.Add("text \"" + yazi3B.text + "\"");
			else if (bilesen is Image resim)
				parcalar.Add((resim.enabled ? "image " : "hidden image ") + Ad(resim.sprite) + (resim.color.r == 1 && resim.color.g == 1 && resim.color.b == 1 ? "" : " " + resim.color));
			else if (bilesen is RawImage ham) parcalar.Add("picture " + Ad(ham.texture));
			else if (bilesen is SpriteRenderer sprite) parcalar.Add("sprite " + Ad(sprite.sprite) + (sprite.material == null ? "" : " texture " + Ad(sprite.material.mainTexture)));
			else if (bilesen is AudioSource ses) parcalar.Add("sound " + (ses.isPlaying ? "playing" : "off") + " pitch " + ses.pitch.ToString("0.##", CultureInfo.InvariantCulture));
			else if (bilesen is Camera kamera) parcalar.Add("camera size " + kamera.orthographicSize.ToString("0.###", CultureInfo.InvariantCulture));
			else if (bilesen is ParticleSystem parcacik) parcalar.Add("particles " + (parcacik.isPlaying ? "playing" : "stopped") + (parcacik.enableEmission ? "" : " not emitting"));
			else if (bilesen is WheelJoint2D teker)
				parcalar.Add("wheel " + teker.connectedBody.gameObject.name + " motor " + (teker.useMotor ? teker.motor.motorSpeed.ToString("0.##", CultureInfo.InvariantCulture) : "off"));
		}
		// The name and position come first, then the scale, angle and component parts, all joined
		// with " | ".
		return string.Join(" | ", parcalar);
	}

	static string Ad(Object nesne)
	{
		// Blank assets print their name, and missing ones print none.
		return nesne == null ? "none" : nesne.name;
	}
}
