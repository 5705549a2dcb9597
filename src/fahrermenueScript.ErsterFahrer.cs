/*
 * Draws the window that shows one of the player's own drivers in detail, rebuilding it on every
 * immediate-mode GUI pass. The driver whose ID is in selDriver is read from the "driver" table as
 * one flat record, and its fields are picked out with the column offsets kept on ifS_. Buttons
 * only set ifS_.messageBox and play a sound, so the dialog they lead to is handled elsewhere.
 * Underneath, a scrollable list of the team's non-junior drivers lets the player change selDriver,
 * and the detail section follows that choice on the next pass. Hints set while drawing are shown
 * by the closing ifS_.Hint() call.
 */
using System;
using UnityEngine;
using Array = UnityScript.Lang.Array;

public partial class fahrermenueScript : UnityEngine.MonoBehaviour{


/// <summary>
/// Window callback for the first-driver menu. windowID is not read; window geometry comes from
/// windows[n] with n fixed at 0. Because the GUI calls this repeatedly, both database queries run
/// again on every pass.
/// </summary>
public void Menue_ErsterFahrer(int windowID){



					// Moves the render-to-texture camera far outside the scene so that it shows
					// nothing while this menu is open.
					ifS_.cameraRTT_.transform.position = new Vector3(99999,99999,99999); // ausblenden

						SF_ErsterFahrer();

						ifS_.Tutorial(ifS_.textScript_.textD[1409]);
						
						// n selects this menu's entry in windows. The tab bars and the hint hit
						// tests below use it to turn window-relative positions into screen
						// positions.
						int n = 0;
						Rect rWindow = new Rect(0,0,1,1);



						// User Interface einblenden

									
									// ## BACKGROUNDS

									ifS_.SetWrite(4,"UL",ifS_.colorGrey);

									ifS_.SetColor(ifS_.colorGrey);
									 
									GUI.Label(new Rect(30,45,1024,50),ifS_.textScript_.textD[0]);
									// The two arrays are matched by index: each label opens the
									// menu named at the same position. The first entry is the
									// string "null" because it stands for the page already shown.
									ifS_.Tab1(new Array(ifS_.textScript_.textD[1505],ifS_.textScript_.textD[1506],ifS_.textScript_.textD[1507]) , new Array("null" , "Menue_Fahrersuche","Menue_AndereTeams"), windows[n]);
									ifS_.Tab2(new Array(ifS_.textScript_.textD[1508],ifS_.textScript_.textD[1509],ifS_.textScript_.textD[1510]) , new Array("null" , "Menue_Fahrerpositionen","Menue_NaechsteSaison"), windows[n]);

										ifS_.Absatz(ifS_.textScript_.textD[43],46,155);
										ifS_.Absatz(ifS_.textScript_.textD[18],46,325);
										
										ifS_.Absatz(ifS_.textScript_.textD[23],46,508);

											ifS_.Absatz(ifS_.textScript_.textD[24],550,310);
											
										ifS_.Absatz(ifS_.textScript_.textD[25],550,155);
										
								
									
						// The query returns every column of each matching row in one flat Array. A
						// single driver therefore occupies indexes 0 to fSize-1, and fields are
						// read directly as fahrer[ifS_.fXxx].
						Array fahrer = new Array();
						fahrer = dbScript_.GetDatabase("driver","WHERE ID = "+selDriver.ToString());
						
						
						// When selDriver matches no row, the array is empty. The whole detail
						// section is then skipped, but the headings, the team list and hints are
						// still drawn.
						if(fahrer.length > 0){

							GUI.skin = ifS_.guiSkinButton;
							rWindow.Set(240,470,160,25);
							ifS_.SetColor(Color.white);
							// Each button is drawn with empty text, and a label with the caption
							// is then drawn over the same rectangle, so the caption can use
							// SetWrite's font, alignment and colour.
							if(GUI.Button(rWindow,"")){
								ifS_.messageBox = "MB_Renningenieur";
								ifS_.sS_.PlaySound(8,1.0f);
							}
							
							// text 	
							ifS_.SetWrite(5,"MC",Color.black);
							GUI.Label(rWindow,ifS_.textScript_.textD[40]);
						
						
							GUI.skin = ifS_.guiSkinButton;
							rWindow.Set(590,265,150,25);
							ifS_.SetColor(Color.white);
							if(GUI.Button(rWindow,"")){
								
								ifS_.sS_.PlaySound(8,1.0f);
								
								// The checks below run in order, and each later match overwrites
								// the earlier one. A pending contract offer therefore takes
								// priority, then a contract that already runs five or more years,
								// then a signing with another team for next season, and otherwise
								// the extension dialog opens. Example: Vertragsende 2030 with
								// aktJahr 2025 gives 2030-2025 = 5 >= 5, so MB_Bereits5Jahre is
								// chosen unless fVertragsangebot is above zero.
								ifS_.messageBox = "MB_VertragVerlaengern";
								
								if(vINT(fahrer[ifS_.fVertragsendeNext]) > 0) ifS_.messageBox = "MB_BereitsNextTeam";
								if(vINT(fahrer[ifS_.fVertragsende]) - ifS_.aktJahr >= 5) ifS_.messageBox = "MB_Bereits5Jahre";
								if(vINT(fahrer[ifS_.fVertragsangebot]) > 0) ifS_.messageBox = "MB_BereitsVertragsangebot";
								
							}
							
							// text 	
							ifS_.SetWrite(5,"MC",Color.black);
							GUI.Label(rWindow,ifS_.textScript_.textD[41]);

							ifS_.SetColor(Color.white);
							ifS_.Draw(new Rect(561,265,27,27),buttonVertrag);


					  
					  
							GUI.skin = ifS_.guiSkinButton;
							rWindow.Set(796,265,155,25);
							ifS_.SetColor(Color.white);
							if(GUI.Button(rWindow,"")){
								ifS_.messageBox = "MB_WirklichEntlassen";
								ifS_.sS_.PlaySound(8,1.0f);
							}
							
							// text 	
							ifS_.SetWrite(5,"MC",Color.black);
							GUI.Label(rWindow,ifS_.textScript_.textD[42]);
							
							
							
							 		
					   
							ifS_.SetColor(Color.white);
							ifS_.Draw(new Rect(767,265,27,27),buttonEntlassen);
							
										// Foto & Sterne & Nation

											GUI.BeginGroup(new Rect(30,350,1024,768));  
												ifS_.SetColor(Color.white);
												ifS_.Draw(new Rect(0,0,128,256),ifS_.foto);
												
												ifS_.SetColor(Color.white);
												// The fPic value is converted to an int and used as
												// an index into driverPics, so it has to be a valid
												// index into that array.
												ifS_.Draw(new Rect(15,19,128,128),ifS_.driverPics[Convert.ToInt32(fahrer[ifS_.fPic])]);
												 
												ifS_.Sterne(23,120,Convert.ToSingle(fahrer[ifS_.fTalent]));
												  
											GUI.EndGroup();
											 
											GUI.BeginGroup(new Rect(165,350,1024,768));  
												ifS_.SetColor(Color.white); 
												ifS_.RenderNation(Convert.ToInt32(fahrer[ifS_.fNation]),0,35);

												ifS_.SetWrite(4,"UL",ifS_.colorGrey);
												GUI.Label(new Rect(0,0,740,200),fahrer[ifS_.fVorname]+" "+fahrer[ifS_.fName]);

												ifS_.SetWrite(1,"UL",ifS_.colorGrey);
												GUI.Label(new Rect(26,32,740,200),fahrer[ifS_.fAge] +" "+ ifS_.textScript_.textD[19]);
 
												ifS_.SetWrite(0,"UL",ifS_.colorGrey);
												ifS_.Draw(new Rect(0,55,305,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,55,300,19),ifS_.textScript_.textD[20]);

												ifS_.Draw(new Rect(0,75,305,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,75,300,19),ifS_.textScript_.textD[21]);

												ifS_.Draw(new Rect(0,95,305,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,95,300,19),ifS_.textScript_.textD[38]);

												ifS_.SetWrite(1,"UR",ifS_.colorGrey);
												GUI.Label(new Rect(0,55,300,19),fahrer[ifS_.fGewicht]+" "+ifS_.textScript_.textD[22]);
												// The birthday is stored as an integer and handed to
												// GetDatum for display. The second argument is false
												// here, while the contract row further down passes
												// true.
												GUI.Label(new Rect(0,75,300,19),ifS_.GetDatum(Convert.ToInt32(fahrer[ifS_.fGeburtstag]),false));
												GUI.Label(new Rect(0,95,300,19),fahrer[ifS_.fRenningenieur].ToString());

											GUI.EndGroup();


											GUI.BeginGroup(new Rect(538,180,1024,768));  

												ifS_.SetWrite(0,"UL",ifS_.colorGrey);

												ifS_.Draw(new Rect(0,0,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,0,420,19),ifS_.textScript_.textD[26]);

												ifS_.Draw(new Rect(0,20,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,20,420,19),ifS_.textScript_.textD[27]);

												ifS_.Draw(new Rect(0,40,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,40,420,19),ifS_.textScript_.textD[28]);

												ifS_.Draw(new Rect(0,60,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,60,420,19),ifS_.textScript_.textD[29]);

												ifS_.SetWrite(1,"UR",ifS_.colorGrey);

												// The contract line joins GetDatum(365,true) with
												// the raw fVertragsende value, separated by a space.
												GUI.Label(new Rect(2,0,420,19),ifS_.GetDatum(365,true)+" "+fahrer[ifS_.fVertragsende].ToString());
												GUI.Label(new Rect(2,20,420,19),ifS_.GetMoney(Convert.ToInt32(fahrer[ifS_.fGehalt]))); 
												GUI.Label(new Rect(2,40,420,19),ifS_.GetMoney(Convert.ToInt32(fahrer[ifS_.fWMPraemie]))); 
												GUI.Label(new Rect(2,60,420,19),ifS_.GetMoney(Convert.ToInt32(fahrer[ifS_.fSiegpraemie]))); 

											GUI.EndGroup(); 




											GUI.BeginGroup(new Rect(538,335,1024,768));  

												ifS_.SetWrite(0,"UL",ifS_.colorGrey);

												ifS_.Draw(new Rect(0,0,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,0,420,19),ifS_.textScript_.textD[30]);

												ifS_.Draw(new Rect(0,20,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,20,420,19),ifS_.textScript_.textD[31]);

												ifS_.Draw(new Rect(0,40,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,40,420,19),ifS_.textScript_.textD[205]);

												ifS_.Draw(new Rect(0,60,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,60,420,19),ifS_.textScript_.textD[32]);

												ifS_.Draw(new Rect(0,80,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,80,420,19),ifS_.textScript_.textD[33]);

												ifS_.Draw(new Rect(0,100,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,100,420,19),ifS_.textScript_.textD[34]);

												ifS_.Draw(new Rect(0,120,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,120,420,19),ifS_.textScript_.textD[35]);

												ifS_.Draw(new Rect(0,140,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,140,420,19),ifS_.textScript_.textD[36]);

												ifS_.Draw(new Rect(0,160,425,19),ifS_.liste_balken);
												GUI.Label(new Rect(2,160,420,19),ifS_.textScript_.textD[37]);

												ifS_.SetWrite(1,"UR",ifS_.colorGrey);

												// The championship position is not stored on the
												// driver row. GetFahrerWMPos works it out from the
												// driver's ID.
												GUI.Label(new Rect(2,0,420,19),ifS_.GetFahrerWMPos(Convert.ToInt32(fahrer[ifS_.fID]) ).ToString()); 
												GUI.Label(new Rect(2,20,420,19),fahrer[ifS_.fAktPunkte].ToString());
												GUI.Label(new Rect(2,40,420,19),fahrer[ifS_.fAktSiege].ToString());
												GUI.Label(new Rect(2,60,420,19),fahrer[ifS_.fStarts].ToString());
												GUI.Label(new Rect(2,80,420,19),fahrer[ifS_.fSiege].ToString());
												GUI.Label(new Rect(2,100,420,19),fahrer[ifS_.fPoles].ToString());
												GUI.Label(new Rect(2,120,420,19),fahrer[ifS_.fSchnellsteRunden].ToString());
												GUI.Label(new Rect(2,140,420,19),fahrer[ifS_.fWMs].ToString());
												GUI.Label(new Rect(2,160,420,19),fahrer[ifS_.fGesamtpunkte].ToString());
 


											GUI.EndGroup(); 


										// Skills

											GUI.BeginGroup(new Rect(30,535,1024,768));
												// Every skill icon is first drawn at 30% opacity.
												// The loop-free block that follows draws some of
												// them again in full colour at the same spot.
												ifS_.SetColor(new Color(1,1,1,0.3f)); 

												ifS_.Draw(new Rect(0,0,48,48),ifS_.bmpIconDriver[4]);
												ifS_.Draw(new Rect(50,0,48,48),ifS_.bmpIconDriver[13]);
												ifS_.Draw(new Rect(100,0,48,48),ifS_.bmpIconDriver[16]);
												ifS_.Draw(new Rect(150,0,48,48),ifS_.bmpIconDriver[15]);
												ifS_.Draw(new Rect(200,0,48,48),ifS_.bmpIconDriver[1]);
												ifS_.Draw(new Rect(250,0,48,48),ifS_.bmpIconDriver[7]);
												ifS_.Draw(new Rect(300,0,48,48),ifS_.bmpIconDriver[14]);
												ifS_.Draw(new Rect(350,0,48,48),ifS_.bmpIconDriver[9]);
												ifS_.Draw(new Rect(400,0,48,48),ifS_.bmpIconDriver[12]);
												ifS_.Draw(new Rect(450,0,48,48),ifS_.bmpIconDriver[6]);
												ifS_.Draw(new Rect(500,0,48,48),ifS_.bmpIconDriver[11]);
												ifS_.Draw(new Rect(550,0,48,48),ifS_.bmpIconDriver[3]);
												ifS_.Draw(new Rect(600,0,48,48),ifS_.bmpIconDriver[10]);
												ifS_.Draw(new Rect(650,0,48,48),ifS_.bmpIconDriver[2]);
												ifS_.Draw(new Rect(700,0,48,48),ifS_.bmpIconDriver[8]);
												ifS_.Draw(new Rect(750,0,48,48),ifS_.bmpIconDriver[1]);

										

												// An icon is drawn a second time at full opacity
												// only when its field equals 0. Each field is read
												// with Convert.ToInt32, which throws on text that is
												// not a number.
												ifS_.SetColor(Color.white); 
												if(Convert.ToInt32(fahrer[ifS_.fKurvenfahrt]) == 0) ifS_.Draw(new Rect(0,0,48,48),ifS_.bmpIconDriver[4]);
												if(Convert.ToInt32(fahrer[ifS_.fStarter]) == 0) ifS_.Draw(new Rect(50,0,48,48),ifS_.bmpIconDriver[13]);
												if(Convert.ToInt32(fahrer[ifS_.fVorsichtig]) == 0) ifS_.Draw(new Rect(100,0,48,48),ifS_.bmpIconDriver[16]);
												if(Convert.ToInt32(fahrer[ifS_.fUeberholexperte]) == 0) ifS_.Draw(new Rect(150,0,48,48),ifS_.bmpIconDriver[15]);
												if(Convert.ToInt32(fahrer[ifS_.fBlocker]) == 0) ifS_.Draw(new Rect(200,0,48,48),ifS_.bmpIconDriver[1]);
												if(Convert.ToInt32(fahrer[ifS_.fRegenfahrer]) == 0) ifS_.Draw(new Rect(250,0,48,48),ifS_.bmpIconDriver[7]);
												if(Convert.ToInt32(fahrer[ifS_.fTeamgeist]) == 0) ifS_.Draw(new Rect(300,0,48,48),ifS_.bmpIconDriver[14]);
												if(Convert.ToInt32(fahrer[ifS_.fReifenschonend]) == 0) ifS_.Draw(new Rect(350,0,48,48),ifS_.bmpIconDriver[9]);
												if(Convert.ToInt32(fahrer[ifS_.fSpritsparend]) == 0) ifS_.Draw(new Rect(400,0,48,48),ifS_.bmpIconDriver[12]);
												if(Convert.ToInt32(fahrer[ifS_.fQualifikationsexperte]) == 0) ifS_.Draw(new Rect(450,0,48,48),ifS_.bmpIconDriver[6]);
												if(Convert.ToInt32(fahrer[ifS_.fSponsormagnet]) == 0) ifS_.Draw(new Rect(500,0,48,48),ifS_.bmpIconDriver[11]);
												if(Convert.ToInt32(fahrer[ifS_.fFanliebling]) == 0) ifS_.Draw(new Rect(550,0,48,48),ifS_.bmpIconDriver[3]);
												if(Convert.ToInt32(fahrer[ifS_.fSiegeswillen]) == 0) ifS_.Draw(new Rect(600,0,48,48),ifS_.bmpIconDriver[10]);
												if(Convert.ToInt32(fahrer[ifS_.fEgoist]) == 0) ifS_.Draw(new Rect(650,0,48,48),ifS_.bmpIconDriver[2]);
												if(Convert.ToInt32(fahrer[ifS_.fReifenliebhaber]) == 0) ifS_.Draw(new Rect(700,0,48,48),ifS_.bmpIconDriver[8]);
												if(Convert.ToInt32(fahrer[ifS_.fTeamduellant]) == 0) ifS_.Draw(new Rect(750,0,48,48),ifS_.bmpIconDriver[1]);
												
												
												// CheckHint takes screen coordinates: the window
												// origin plus the group offset (30,535) plus the
												// icon column. Example: the icon at x = 600 in the
												// group is tested from windows[n].x + 630. SetHint
												// takes a window-relative position, so the mouse
												// position has the window origin subtracted, is
												// moved 30 to the right and is lifted 40 above the
												// cursor.
												if(ifS_.CheckHint((int)(30+ windows[n].x+0), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1100],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+50), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1101],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+100), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1102],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+150), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1103],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+200), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1104],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+250), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1105],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+300), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1106],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+350), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1107],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+400), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1108],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+450), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1109],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+500), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1110],(int)(ifS_.Mouse.x - windows[n].x +30),(int)(ifS_.Mouse.y - windows[n].y-40));
												// From this icon onward the hint is placed to the
												// left of the cursor instead of the right, 200 here
												// and 300 for the last four, because those icons sit
												// near the right side of the window.
												if(ifS_.CheckHint((int)(30+ windows[n].x+550), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1111],(int)(ifS_.Mouse.x - windows[n].x +-200),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+600), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1112],(int)(ifS_.Mouse.x - windows[n].x -300),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+650), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1113],(int)(ifS_.Mouse.x - windows[n].x -300),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+700), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1114],(int)(ifS_.Mouse.x - windows[n].x -300),(int)(ifS_.Mouse.y - windows[n].y-40));
												if(ifS_.CheckHint((int)(30+ windows[n].x+750), (int)(535+windows[n].y), 48, 48)) ifS_.SetHint(ifS_.textScript_.textD[1115],(int)(ifS_.Mouse.x - windows[n].x -300),(int)(ifS_.Mouse.y - windows[n].y-40));


										
									
											GUI.EndGroup();


						}
						

						// This header strip and the list below are drawn whether or not a driver
						// is selected, so the player can always choose one.
						GUI.BeginGroup(new Rect(30,180,1024,768));

	 						ifS_.SetColor(Color.white);
							ifS_.Draw(new Rect(0,0,440,20),ifS_.listenueberschrift);

							ifS_.SetWrite(1,"UL",Color.white);
							GUI.Label(new Rect(5,0,300,20),ifS_.textScript_.textD[8]); 
							GUI.Label(new Rect(200,0,300,20),ifS_.textScript_.textD[44]); 
							GUI.Label(new Rect(330,0,300,20),ifS_.textScript_.textD[11]); 
							

						GUI.EndGroup(); 



						GUI.BeginGroup(new Rect(30,200,1024,768));

							ifS_.SetColor(new Color(0.5f,0.5f,0.5f,0.5f));
							ifS_.Draw(new Rect(0,0,440,110),ifS_.liste_bg);								


							// The fahrer variable is reused for the list, which is safe because
							// the detail section has already finished with it. The team name is
							// placed inside a quoted SQL literal, and doubling any single quote
							// keeps a name such as O'Neil from ending the literal early.
							fahrer = dbScript_.GetDatabase("driver","WHERE Nachwuchs = 0 AND AktTeam = '"+Convert.ToString(ifS_.myTeam[ifS_.tName]).Replace("'","''")+"'");

							ifS_.SetWrite(1,"UL",Color.white);

							// The content height is 100 plus 20 pixels per row, with the row count
							// taken as fahrer.length / fSize. Example: three drivers give 100 +
							// 3*20 = 160, which is taller than the 110-pixel viewport, so the list
							// scrolls. scrollDriver has to be written back on every pass, or the
							// scroll position would reset.
							scrollDriver = GUI.BeginScrollView(new Rect(0, 0, 440, 110),scrollDriver,new Rect(0,0,420, 100 + ((fahrer.length / ifS_.fSize) * 20) ));
		
							int zeile = 0;
							int i = 0;

							// i moves through the flat result one record at a time in steps of
							// fSize, while zeile moves the drawing position down 20 pixels per
							// record. Both therefore stay in step with the row count used for the
							// scroll height.
							while(i < fahrer.length){ 

											// The selected driver's bar is drawn in colorGrey and
											// every other bar in plain grey, which is how the list
											// marks the current choice.
											if(selDriver == Convert.ToInt32(fahrer[i + ifS_.fID])) ifS_.SetColor(ifS_.colorGrey);
											else ifS_.SetColor(Color.grey);

											ifS_.Draw(new Rect(0,zeile,900,19),ifS_.liste_balken);

											// An invisible button covers the whole row, 900 pixels
											// wide and wider than the 420-pixel content area.
											// Clicking anywhere on the row changes selDriver, and
											// the detail section shows that driver on the next
											// pass.
											if(GUI.Button(new Rect(0,zeile,900,19),"")){
												selDriver = Convert.ToInt32(fahrer[i + ifS_.fID]);
												ifS_.sS_.PlaySound(8,1.0f);
											} 

											ifS_.SetColor(ifS_.colorGrey);

											GUI.Label(new Rect(5,zeile,740,200),fahrer[i + ifS_.fVorname]+" "+fahrer[i + ifS_.fName]);


											// Only positions 0, 1 and 2 have a label, and any
											// other value leaves the column empty. Note that the
											// text indexes do not follow the values in order: 0
											// shows textD[3].
											if(Convert.ToInt32(fahrer[i + ifS_.fFahrerposition]) == 0) GUI.Label(new Rect(200,zeile,740,200),ifS_.textScript_.textD[3]);
											else if(Convert.ToInt32(fahrer[i + ifS_.fFahrerposition]) == 1) GUI.Label(new Rect(200,zeile,740,200),ifS_.textScript_.textD[1]);
											else if(Convert.ToInt32(fahrer[i + ifS_.fFahrerposition]) == 2) GUI.Label(new Rect(200,zeile,740,200),ifS_.textScript_.textD[2]);
											


											ifS_.SetColor(Color.white);
											ifS_.Sterne(330,zeile,Convert.ToSingle(fahrer[i + ifS_.fTalent]));


										zeile += 20;
										i = i + ifS_.fSize;
						}

							GUI.EndScrollView();

	
						GUI.EndGroup(); 
					



						// Text einblenden


						ifS_.Hint(); 


}



}
