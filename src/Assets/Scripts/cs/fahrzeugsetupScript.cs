/*
 * Part of a MonoBehaviour that draws one stored component entry and checks whether a car already
 * carries a rule-limited component. Records sit in flat UnityScript arrays: a field is read at i
 * plus a field offset from ifS_, and ifS_.prSize is the step between records. The v-helpers unbox
 * those fields.
 */
using UnityEngine;
using System;
using Boo.Lang.Runtime;
using UnityScript.Lang;

public partial class fahrzeugsetupScript : MonoBehaviour
{
	/// <summary>
	/// Each name ends in a space so that adding a car number gives the installed-slot label, e.g.
	/// "Getriebe " + 3 gives "Getriebe 3".
	/// </summary>
	private static readonly string[] regelBauteile = new string[]
	{
		"Aufhaengung ",
		"Bremssystem ",
		"Tank ",
		"Elektronik ",
		"Abgassystem ",
		"Lenksystem ",
		"Kers ",
		"Getriebe ",
		"Frontfluegel ",
		"Nase ",
		"Airbox ",
		"Deflektor ",
		"Unterboden ",
		"Flipup ",
		"Seitenkasten ",
		"Heckfluegel "
	};

	public void RenderKomponenteInLager(int i, UnityScript.Lang.Array resultA, int px)
	{
		ifS_.SetWrite(1, "UL", Color.white);
		Color hintColor;
		hintColor = default(Color);
		// Yellow marks an entry whose prNeed value is still positive.
		if (vINT(resultA[i + ifS_.prNeed]) > 0)
		{
			hintColor = Color.yellow;
		}
		else
		{
			hintColor = Color.white;
		}
		if (fS_.ForschungsHint(RuntimeServices.UnboxInt32(resultA[i + ifS_.prItem]), 10 + px, 10, hintColor))
		{
			pS_.SetMausItem(RuntimeServices.UnboxInt32(resultA[i + ifS_.prID]), RuntimeServices.UnboxInt32(resultA[i + ifS_.prItem]), RuntimeServices.UnboxInt32(resultA[i + ifS_.prNeed]), RuntimeServices.UnboxInt32(resultA[i + ifS_.prHaltbarkeit]));
		}
		pS_.ProduktionTimeSmall(10 + px, 10, RuntimeServices.UnboxInt32(resultA[i + ifS_.prNeed]));
		pS_.ShowHaltbarkeit(RuntimeServices.UnboxInt32(resultA[i + ifS_.prHaltbarkeit]), 10 + px, 10);
		if (RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 106) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 139) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 140) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 141) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 142) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 143) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 144) || RuntimeServices.EqualityOperator(resultA[i + ifS_.prItem], 145))
		{
			pS_.ShowMotorLeistung(RuntimeServices.UnboxInt32(resultA[i + ifS_.prLeistung]), RuntimeServices.UnboxInt32(resultA[i + ifS_.prGewicht]), 10 + px, 10);
		}
		// The hit box is shifted by the first window's position and by the horizontal scroll of
		// the list, so it stays under the drawn entry.
		if (ifS_.CheckHint((int)(49 + px + windows[0].x - scrollLager.x), (int)(528 + windows[0].y), 160, 48))
		{
			pS_.carHint = RuntimeServices.UnboxInt32(resultA[i + ifS_.prItem]);
		}
	}
	
	public bool CheckRegel(int car)
	{
		UnityScript.Lang.Array teile = new UnityScript.Lang.Array();
		// Leaves out the row whose ID is ifS_.mausItem_id, so that row is never counted in the
		// check.
		teile = dbScript_.GetDatabase("produktion", "WHERE ID != " + ifS_.mausItem_id);
		int i = 0;
		while (i < teile.length)
		{
			foreach (string bauteil in regelBauteile)
			{
				// The item is compared with 68 before ifS_.regeln is indexed, so only items up to
				// 68 are looked up. Any such match with a positive rule entry makes the check fail
				// at once.
				if (RuntimeServices.EqualityOperator(teile[i + ifS_.prEingebaut], bauteil + car) && vINT(teile[i + ifS_.prItem]) <= 68 && ifS_.regeln[RuntimeServices.UnboxInt32(teile[i + ifS_.prItem])] > 0)
				{
					return false;
				}
			}
			i += ifS_.prSize;
		}
		return true;
	}
	
	public int vINT(object o){ return RuntimeServices.UnboxInt32(o); }
	public float vFLOAT(object o){ return RuntimeServices.UnboxSingle(o); }
	public string vSTRING(object o)
	{
		object value = o;
		if (!(o is string))
		{
			// Values that are not strings go through Boo's runtime coercion before the cast.
			value = RuntimeServices.Coerce(value, typeof(string));
		}
		return (string)value;
	}
	public void Main() {}
}
