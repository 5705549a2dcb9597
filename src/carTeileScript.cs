/*
 * Holds the garage car's part objects, showing or hiding each one, and puts sponsor textures on
 * five body parts. The Show methods only set the active flag of their part field. The sponsor
 * setters also need Start to have fetched sponsorScript_ from the object named interface.
 */
using UnityEngine;

public class carTeileScript : MonoBehaviour {

	public GameObject interface_;
	public sponsorScript sponsorScript_;

	public GameObject chassis_;
	public GameObject motor_;
	public GameObject felgen_;
	public GameObject reifen_;
	public GameObject fahrer_;
	public GameObject bremssystem_;
	public GameObject aufhaengung_;
	public GameObject lenksystem_;
	public GameObject elektronik_;
	public GameObject tank_;
	public GameObject abgassystem_;
	public GameObject kers_;
	public GameObject nase_;
	public GameObject airbox_;
	public GameObject deflektor_;
	public GameObject unterboden_;
	public GameObject flipup_;
	public GameObject seitenkasten_;
	public GameObject frontfluegel_;
	public GameObject heckfluegel_;

	public virtual void Start () {
		// Both references are replaced here, so anything assigned to them before Start is
		// overwritten.
		interface_ = GameObject.Find("interface");
		sponsorScript_ = (sponsorScript)interface_.transform.GetComponent(typeof(sponsorScript));
	}

	/// <summary>
	/// The part object must be assigned before its Show method runs; each method touches exactly
	/// one field.
	/// </summary>
	public virtual void ShowChassis (bool b) { chassis_.active = b; }
	public virtual void ShowMotor (bool b) { motor_.active = b; }
	public virtual void ShowFelgen (bool b) { felgen_.active = b; }
	public virtual void ShowReifen (bool b) { reifen_.active = b; }
	public virtual void ShowFahrer (bool b) { fahrer_.active = b; }
	public virtual void ShowBremssystem (bool b) { bremssystem_.active = b; }
	public virtual void ShowAufhaengung (bool b) { aufhaengung_.active = b; }
	public virtual void ShowLenksystem (bool b) { lenksystem_.active = b; }
	public virtual void ShowElektronik (bool b) { elektronik_.active = b; }
	public virtual void ShowTank (bool b) { tank_.active = b; }
	public virtual void ShowAbgassystem (bool b) { abgassystem_.active = b; }
	public virtual void ShowKers (bool b) { kers_.active = b; }
	public virtual void ShowNase (bool b) { nase_.active = b; }
	public virtual void ShowAirbox (bool b) { airbox_.active = b; }
	public virtual void ShowDeflektor (bool b) { deflektor_.active = b; }
	public virtual void ShowUnterboden (bool b) { unterboden_.active = b; }
	public virtual void ShowFlipup (bool b) { flipup_.active = b; }
	public virtual void ShowSeitenkasten (bool b) { seitenkasten_.active = b; }
	public virtual void ShowFrontfluegel (bool b) { frontfluegel_.active = b; }
	public virtual void ShowHeckfluegel (bool b) { heckfluegel_.active = b; }

	// Sponsor i's decal on the part (-1: none)
	void SetSponsor (GameObject teil, int i) { teil.renderer.material.mainTexture = i < 0 ? null : sponsorScript_.sponsorBMP[i]; }

	/// <summary>
	/// i indexes sponsorScript_.sponsorBMP and must be below its length; any negative value clears
	/// the texture to null.
	/// </summary>
	public virtual void SetSponsorHeckfluegel (int i) { SetSponsor(heckfluegel_, i); }
	public virtual void SetSponsorAirbox (int i) { SetSponsor(airbox_, i); }
	public virtual void SetSponsorSeitenkasten (int i) { SetSponsor(seitenkasten_, i); }
	public virtual void SetSponsorNase (int i) { SetSponsor(nase_, i); }
	public virtual void SetSponsorFrontfluegel (int i) { SetSponsor(frontfluegel_, i); }
}
