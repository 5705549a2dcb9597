/*
 * Plays a short 3D cutscene of one or two cars on a track while the interface's messageBox equals
 * "MB_RaceScene", then removes it again. On the first Update that sees that state, Init3DScene
 * chooses a random preset of car and camera poses through InitPositions, a random camera mode,
 * optional rain and a track prefab for the next race, and paints the cars through InitCar1 and
 * InitCar2. Each later frame advances both cars, moves the shared render-to-texture camera
 * according to the mode and counts sceneTime. When sceneTime passes sceneEndTime, or the button
 * drawn by MB_RaceScene pushes it past, messageBox is cleared and Clear3DScene restores lighting,
 * destroys spawned objects and parks the cars far away. OnGUI draws a full-screen window over the
 * scene with raceScript's checkboxes and that button.
 */
using Boo.Lang.Runtime;
using System;
using UnityEngine;
using UnityScript.Lang;

[Serializable]
public class racescenenScript : MonoBehaviour
{
    /// <summary>
    /// Screen-sized rectangles for the IMGUI window; only windows[0] is used here. It is reset to
    /// the full screen in Start and in every Update, and GUI.Window in OnGUI writes it back.
    /// </summary>
    private Rect[] windows;

    /// <summary>
    /// Shared interface component that supplies messageBox, the render-to-texture camera, the team
    /// names for both cars, the race calendar and the car painting scripts this class drives.
    /// </summary>
    private interfaceScript ifS_;

    /// <summary>
    /// Database access used by InitCar1 and InitCar2 to read a team's row by name.
    /// </summary>
    private dbScript dbScript_;

    private fahrzeugsetupScript fsS_;

    private fahrermenueScript fmS_;

    private mainmenueScript mmS_;

    private boxencrewScript bcS_;

    private forschungScript fS_;

    /// <summary>
    /// Race component that supplies the humidity deciding on rain, draws the checkboxes over the
    /// scene, and owns raceSpeed, which Clear3DScene restores from raceSpeedSave.
    /// </summary>
    private raceScript rsS_;

    /// <summary>
    /// Rain prefab that Init3DScene instantiates when humidity is 70 or more.
    /// </summary>
    public GameObject rain;

    /// <summary>
    /// Track prefabs; Init3DScene instantiates one of them at (10000, 10000, 10000), chosen by the
    /// calendar entry of the next race.
    /// </summary>
    public GameObject track_city;

    public GameObject track_gras;

    public GameObject track_wueste;

    /// <summary>
    /// Instance of the current track. Update treats a missing instance as the signal to build the
    /// scene, and Clear3DScene destroys it.
    /// </summary>
    public GameObject createdTrack;

    /// <summary>
    /// Rain instance; it stays empty when the weather is dry.
    /// </summary>
    public GameObject createdRain;

    /// <summary>
    /// Scene cars that persist between scenes: they are moved rather than spawned, and each must
    /// carry a carSceneScript, because Update and InitPositions fetch it without a check.
    /// </summary>
    public GameObject car1;

    public GameObject car2;

    /// <summary>
    /// Look-at target for camera modes 0, 9, 12 and 13: 1 aims at car1, 2 aims at car2, and any
    /// other value leaves the rotation unchanged. Init3DScene draws it as 1 or 2.
    /// </summary>
    public int cameraLooAt;

    /// <summary>
    /// Camera mode from 0 to 13, drawn in Init3DScene; a value outside that range leaves the camera
    /// where it is.
    /// </summary>
    public int cameraPosition;

    /// <summary>
    /// Rise rate used by modes 9 and 11, drawn between 0 and 15.
    /// </summary>
    public float cameraMoveUp;

    /// <summary>
    /// Height gathered above cameraPos.y in modes 9 and 11; it is reset to 0 at each scene start.
    /// </summary>
    public float cameraY;

    /// <summary>
    /// Scene light that Init3DScene dims and turns for the cutscene and Clear3DScene sets back to
    /// its normal values.
    /// </summary>
    public GameObject directionalLight;

    /// <summary>
    /// Seconds since the scene started, advanced in Update and compared with sceneEndTime.
    /// </summary>
    public float sceneTime;

    /// <summary>
    /// Length of the scene in seconds, set by InitPositions to a value between 3.1 and 3.7.
    /// </summary>
    public float sceneEndTime;

    /// <summary>
    /// Start poses of the cars and the camera pose, filled by InitPositions. Camera modes 12 and 13
    /// also move cameraPos forward each frame.
    /// </summary>
    public Vector3 car1Pos;

    public Vector3 car2Pos;

    public Vector3 cameraPos;

    public Quaternion car1Rot;

    public Quaternion car2Rot;

    public Quaternion cameraRot;

    public racescenenScript()
    {
		// Allocated on construction so windows[0] can be written in Start.
		windows = new Rect[10];
    }

    public virtual void Start()
    {
        // All components are looked up on this same GameObject, so they must sit beside this
        // script; Update and OnGUI use ifS_ and rsS_ without a null check.
        ifS_ = (interfaceScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(interfaceScript)));
        dbScript_ = (dbScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(dbScript)));
        fsS_ = (fahrzeugsetupScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(fahrzeugsetupScript)));
        fmS_ = (fahrermenueScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(fahrermenueScript)));
        mmS_ = (mainmenueScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(mainmenueScript)));
        bcS_ = (boxencrewScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(boxencrewScript)));
        fS_ = (forschungScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(forschungScript)));
        rsS_ = (raceScript)(((UnityEngine.Component)transform.gameObject.transform).GetComponent(typeof(raceScript)));
        // Initial full-screen window before the first OnGUI call.
        windows[0] = new Rect(0, 0, Screen.width, Screen.height);
    }

    public virtual void Update()
    {
        // Refreshed before the early return so the window tracks the current screen size even
        // while hidden.
        windows[0] = new Rect(0, 0, Screen.width, Screen.height);
        // Nothing else runs unless the interface shows the race scene. Once the scene ends,
        // messageBox is cleared and this returns at once.
        if (!(ifS_.messageBox is "MB_RaceScene"))
        {
            return;
        }
        // createdTrack doubles as a 'scene built' flag. It is empty on the first showing and again
        // after Clear3DScene destroys it, so the scene is built once for each showing.
        if (!createdTrack)
        {
            Init3DScene();
        }
        // Frame-rate independent clock: 60 frames of 1/60 s each add up to a sceneTime of 1.
        @sceneTime = @sceneTime + 1f * UnityEngine.Time.deltaTime;
        // Each car is advanced by its own carSceneScript every frame. car2 is updated too when
        // InitPositions has hidden it with zero scale.
        carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
		carSceneScript_.DoUpdate();
        carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
		carSceneScript_.DoUpdate();
        // Rain follows the camera each frame so it always falls in view, whichever mode moves the
        // camera.
        if (createdRain)
        {
			createdRain.transform.position = ifS_.cameraRTT_.transform.position;
        }
        // Camera modes: 0 and 9 to 13 work from the stored cameraPos, 1 to 4 ride on or above
        // car1, and 5 to 8 ride on or above car2.
        switch (cameraPosition)
        {
            case 0:
                {
					// Fixed camera at cameraPos, turned each frame toward the car picked by
					// cameraLooAt.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y, cameraPos.z);
                    switch (cameraLooAt)
                    {
                        case 1:
                            {
								ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                                break;
                            }
                        case 2:
                            {
								ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                                break;
                            }
                    }
                    break;
                }
            case 1:
                {
					// Sits 0.1 above car1's origin, copies its rotation and then turns 180 degrees
					// about Y, so it looks backward from the car.
					ifS_.cameraRTT_.transform.position = car1.transform.position;

					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.1f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.rotation = car1.transform.rotation;
					ifS_.cameraRTT_.transform.Rotate(Vector3.up*180);
                    break;
                }
            case 2:
                {
					// Overhead view 35 units above car1, looking straight down at it.
					ifS_.cameraRTT_.transform.position = car1.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 35f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                    break;
                }
            case 3:
                {
					// Onboard view 0.5 above car1, facing the same way as the car.
					ifS_.cameraRTT_.transform.position = car1.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.5f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.rotation = car1.transform.rotation;
                    break;
                }
            case 4:
                {
					// Rides 0.5 above car1 and aims at car2.
					ifS_.cameraRTT_.transform.position = car1.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.5f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                    break;
                }
            case 5:
                {
					// Sits 0.1 above car2 and looks backward from it, like mode 1 does for car1.
					ifS_.cameraRTT_.transform.position = car2.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.1f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.rotation = car2.transform.rotation;
					ifS_.cameraRTT_.transform.Rotate(Vector3.up*180);
                    break;
                }
            case 6:
                {
                    // Without a second team, car2 is hidden, so the mode is set to 0. The change
                    // takes effect from the next frame; this frame still uses the overhead view of
                    // car2.
                    if (@ifS_.sceneTeam2.Length <= 0)
                    {
                        @cameraPosition = 0;
                    }
					// Overhead view 35 units above car2, looking straight down at it.
					ifS_.cameraRTT_.transform.position = car2.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 35f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                    break;
                }
            case 7:
                {
                    // Same fallback as mode 6: with no second team the mode drops to 0 from the
                    // next frame on.
                    if (@ifS_.sceneTeam2.Length <= 0)
                    {
                        @cameraPosition = 0;
                    }
					// Onboard view 0.5 above car2, facing the same way as the car.
					ifS_.cameraRTT_.transform.position = car2.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.5f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.rotation = car2.transform.rotation;
                    break;
                }
            case 8:
                {
					// Rides 0.3 above car2 and aims at car1.
					ifS_.cameraRTT_.transform.position = car2.transform.position;
					Vector3 position = ifS_.cameraRTT_.transform.position;
					position.y = 0.3f + position.y;
					ifS_.cameraRTT_.transform.position = position;
					ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                    break;
                }
            case 9:
                {
					// Crane shot: the camera is placed at cameraPos raised by cameraY, then
					// cameraY grows by cameraMoveUp per second, so the new height shows one frame
					// later. Example: with cameraMoveUp 10, cameraY reaches 20 after 2 seconds.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y + cameraY, cameraPos.z);
					cameraY = cameraY + cameraMoveUp * UnityEngine.Time.deltaTime;
                    switch (cameraLooAt)
                    {
                        case 1:
                            {
								ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                                break;
                            }
                        case 2:
                            {
								ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                                break;
                            }
                    }
                    break;
                }
            case 10:
                {
					// Fixed pose taken unchanged from the preset chosen by InitPositions.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y, cameraPos.z);
					ifS_.cameraRTT_.transform.rotation = cameraRot;
                    break;
                }
            case 11:
                {
					// Same rise as mode 9 at a tenth of the rate, with the rotation held at
					// cameraRot. With cameraMoveUp 10 the camera climbs 1 unit per second.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y + cameraY, cameraPos.z);
					ifS_.cameraRTT_.transform.rotation = cameraRot;
					cameraY = cameraY + cameraMoveUp * 0.1f * UnityEngine.Time.deltaTime;
                    break;
                }
            case 12:
                {
					// Dolly shot: starts from cameraPos, moves 5 units per second along the
					// camera's current forward axis, which is its rotation from the previous
					// frame, then stores the result in cameraPos so the motion builds up over the
					// frames.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y, cameraPos.z);
					ifS_.cameraRTT_.transform.Translate(Vector3.forward*(UnityEngine.Time.deltaTime*5));
					cameraPos.x = ifS_.cameraRTT_.transform.position.x;
					cameraPos.y = ifS_.cameraRTT_.transform.position.y;
					cameraPos.z = ifS_.cameraRTT_.transform.position.z;
                    // LookAt runs after the move, so the next frame's forward axis points at the
                    // chosen car.
                    switch (cameraLooAt)
                    {
                        case 1:
                            {
								ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                                break;
                            }
                        case 2:
                            {
								ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                                break;
                            }
                    }
                    break;
                }
            case 13:
                {
					// Same dolly as mode 12 at 25 units per second; after 2 seconds the camera has
					// travelled about 50 units.
					ifS_.cameraRTT_.transform.position = new Vector3(cameraPos.x, cameraPos.y, cameraPos.z);
					ifS_.cameraRTT_.transform.Translate(Vector3.forward*(UnityEngine.Time.deltaTime*25));
					cameraPos.x = ifS_.cameraRTT_.transform.position.x;
					cameraPos.y = ifS_.cameraRTT_.transform.position.y;
					cameraPos.z = ifS_.cameraRTT_.transform.position.z;
                    switch (cameraLooAt)
                    {
                        case 1:
                            {
								ifS_.cameraRTT_.transform.LookAt(car1.transform.position);
                                break;
                            }
                        case 2:
                            {
								ifS_.cameraRTT_.transform.LookAt(car2.transform.position);
                                break;
                            }
                    }
                    break;
                }
        }
        // Ends the scene. Clearing messageBox stops both Update and OnGUI from handling it, and
        // Clear3DScene removes what was spawned. With sceneEndTime 3.5 this happens on the first
        // frame after 3.5 seconds.
        if (sceneTime > sceneEndTime)
        {
			ifS_.messageBox = "";
			Clear3DScene();
        }
    }

    public virtual void OnGUI()
    {
        // Draws only while the race scene is showing, the same test Update uses.
        if (ifS_.messageBox is "MB_RaceScene")
        {
			// Uses the interface's null skin for the window frame, so only the content drawn in
			// MB_RaceScene is seen.
			UnityEngine.GUI.skin = ifS_.guiSkinNull;
			// Window id 200 spans the whole screen. The rectangle it returns is kept in
			// windows[0], and Update overwrites it with the screen size each frame.
			windows[0] = UnityEngine.GUI.Window(200, windows[0], id => MB_RaceScene(), "");
			// Keeps this window above any other IMGUI window drawn in the same pass.
			UnityEngine.GUI.BringWindowToFront(200);
        }
    }

    public virtual void MB_RaceScene()
    {
        // Sets a dark colour through the interface, then draws liste_balken across the whole
        // screen as the background.
        ifS_.SetColor(new Color(0.1f, 0.1f, 0.1f, 1));
        ifS_.Draw(new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height), ifS_.liste_balken);
        // Group of 1024 by 600 placed around the screen centre; on a 1920 by 1080 screen it starts
        // at (448, 156). raceScript draws its checkboxes in the group's own coordinates.
        UnityEngine.GUI.BeginGroup(new Rect(UnityEngine.Screen.width / 2 - 512, UnityEngine.Screen.height / 2 - 384, 1024, 600));
		rsS_.RenderCheckboxes();
        UnityEngine.GUI.EndGroup();
        UnityEngine.GUI.skin = ifS_.guiSkinButton;
        // Button of 150 by 25, centred horizontally and 160 pixels below the middle; on a 1920 by
        // 1080 screen it sits at (885, 700).
        var buttonRect = new Rect(UnityEngine.Screen.width / 2 - 75, UnityEngine.Screen.height / 2 + 160, 150, 25);
        ifS_.SetColor(UnityEngine.Color.red);
        // Pressing it plays sound 8 and sets sceneTime far beyond any sceneEndTime, so the next
        // Update ends the scene the same way a timeout does.
        if (UnityEngine.GUI.Button(buttonRect, ""))
        {
				ifS_.sS_.PlaySound(8, 1f);
				sceneTime = 999999;
        }
		// The caption is drawn as a separate label over the same rectangle, after the button with
		// empty text.
		ifS_.SetWrite(1, "MC", UnityEngine.Color.black);
		UnityEngine.GUI.Label(buttonRect, ifS_.textScript_.textD[46]);
    }

    public virtual void InitPositions()
    {
        // Picks one of eight presets, 0 to 7; the integer Range leaves out its upper bound.
        int zufall = UnityEngine.Random.Range(0, 8);
        // Presets for the normal case: car1 runs at 60, and car2 at 50 or 60. Each preset sets
        // both car poses, the camera pose, the motion values of both carSceneScripts and the scene
        // length.
        if (!ifS_.raceSceneUeberholt)
        {
            switch (zufall)
            {
                case 0:
                    {
                        // Coordinates lie near the point (10000, 10000, 10000) where Init3DScene
                        // places the track prefab.
                        car1Pos = new Vector3(10058.98f, 10038.12f, 10005.54f);
                        car1Rot = Quaternion.Euler(0, 2.310764f, 0);
                        car2Pos = new Vector3(10059.72f, 10038.08f, 10019.8f);
                        car2Rot = Quaternion.Euler(0, 359.8466f, 0);
                        cameraPos = new Vector3(10043.91f, 10042.08f, 9914.927f);
                        cameraRot = Quaternion.Euler(359.8217f, 36.6148f, 345.137f);
						// Motion values go to the car's carSceneScript, which Update advances with
						// DoUpdate each frame.
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 50;
						@carSceneScript_.@rotation = 0.5f;
						@carSceneScript_.@rotationAbnahme = 0;
                        // The scene lasts 3.5 seconds for this preset before Update ends it.
                        sceneEndTime = 3.5f;
                        break;
                    }
                case 1:
                    {
                        car1Pos = new Vector3(10006.52f, 10038.12f, 10266.99f);
                        car1Rot = Quaternion.Euler(0, 316.6799f, 0);
                        car2Pos = new Vector3(9990.096f, 10038.08f, 10275.81f);
                        car2Rot = Quaternion.Euler(0, 311.3908f, 0);
                        cameraPos = new Vector3(10026.43f, 10038.22f, 10187.51f);
                        cameraRot = Quaternion.Euler(0, 7.484733f, 0);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 23.5f;
						@carSceneScript_.@rotationAbnahme = 0.22f;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 15;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 2:
                    {
                        car1Pos = new Vector3(9340.378f, 10038.12f, 10046.27f);
                        car1Rot = Quaternion.Euler(0, 188.3935f, 0);
                        car2Pos = new Vector3(9341.138f, 10038.08f, 10022.73f);
                        car2Rot = Quaternion.Euler(0, 191.1437f, 0);
                        cameraPos = new Vector3(9349.02f, 10045.98f, 10097.17f);
                        cameraRot = Quaternion.Euler(12.44737f, 197.1592f, 351.9467f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 30.9f;
						@carSceneScript_.@rotationAbnahme = 0.1f;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 23;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.5f;
                        break;
                    }
                case 3:
                    {
                        car1Pos = new Vector3(9334.563f, 10038.12f, 9810.817f);
                        car1Rot = Quaternion.Euler(0, 182.4006f, 0);
                        car2Pos = new Vector3(9341.416f, 10038.08f, 9771.453f);
                        car2Rot = Quaternion.Euler(0, 181.9219f, 0);
                        cameraPos = new Vector3(9326.413f, 10039.89f, 9858.604f);
                        cameraRot = Quaternion.Euler(0, 151.2705f, 0);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = -0.6f;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.2f;
                        break;
                    }
                case 4:
                    {
                        car1Pos = new Vector3(9331.312f, 10038.12f, 9668.355f);
                        car1Rot = Quaternion.Euler(0, 182.4006f, 0);
                        car2Pos = new Vector3(9335.406f, 10038.08f, 9628.074f);
                        car2Rot = Quaternion.Euler(0, 182.4006f, 0);
                        cameraPos = new Vector3(9349.272f, 10039.1f, 9725.814f);
                        cameraRot = Quaternion.Euler(3.114045f, 202.3384f, 1.952183f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = -0.6f;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.2f;
                        break;
                    }
                case 5:
                    {
                        car1Pos = new Vector3(9640.342f, 10038.12f, 9481.08f);
                        car1Rot = Quaternion.Euler(0, 90.88081f, 0);
                        car2Pos = new Vector3(9706.991f, 10038.08f, 9471.567f);
                        car2Rot = Quaternion.Euler(0, 88.505f, 0);
                        cameraPos = new Vector3(9540.159f, 10041.57f, 9498.686f);
                        cameraRot = Quaternion.Euler(351.5005f, 90, 349.7466f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 6:
                    {
                        car1Pos = new Vector3(9762.855f, 10038.12f, 9480.584f);
                        car1Rot = Quaternion.Euler(0, 90.88081f, 0);
                        car2Pos = new Vector3(9821.176f, 10038.08f, 9475.705f);
                        car2Rot = Quaternion.Euler(0, 90.88081f, 0);
                        cameraPos = new Vector3(9719.973f, 10039.42f, 9465.755f);
                        cameraRot = Quaternion.Euler(359.8727f, 43.28213f, 0.1807353f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = -1;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 7:
                    {
                        car1Pos = new Vector3(9380.609f, 10038.12f, 9498.686f);
                        car1Rot = Quaternion.Euler(0, 130.6956f, 0);
                        car2Pos = new Vector3(9410.494f, 10038.08f, 9482.662f);
                        car2Rot = Quaternion.Euler(0, 121.8604f, 0);
                        cameraPos = new Vector3(9331.054f, 10048.04f, 9501.392f);
                        cameraRot = Quaternion.Euler(6.473756f, 78.44892f, 356.3026f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 33.5f;
						@carSceneScript_.@rotationAbnahme = 0.565f;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 16;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
            }
        }
        // Presets for the case where raceSceneUeberholt is set: car1 gets the lower speed, 45 or
        // 50, and car2 runs at 60 to 75. From index 5 on, the poses map differently from the table
        // above: preset 5 here uses the poses of preset 7 above, 6 uses those of 5, and 7 uses
        // those of 6.
        if (ifS_.raceSceneUeberholt)
        {
            switch (zufall)
            {
                case 0:
                    {
                        // Same poses as preset 0 above, except that car2 starts further to the
                        // side at x 10055.25.
                        car1Pos = new Vector3(10058.98f, 10038.12f, 10005.54f);
                        car1Rot = Quaternion.Euler(0, 2.310764f, 0);
                        car2Pos = new Vector3(10055.25f, 10038.08f, 10017.81f);
                        car2Rot = Quaternion.Euler(0, 359.8466f, 0);
                        cameraPos = new Vector3(10043.91f, 10042.08f, 9914.927f);
                        cameraRot = Quaternion.Euler(359.8217f, 36.6148f, 345.137f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 50;
						@carSceneScript_.@rotation = -0.1f;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 0.1f;
						@carSceneScript_.@rotationAbnahme = 0;
                        sceneEndTime = 3.5f;
                        break;
                    }
                case 1:
                    {
                        car1Pos = new Vector3(10006.52f, 10038.12f, 10266.99f);
                        car1Rot = Quaternion.Euler(0, 316.6799f, 0);
                        car2Pos = new Vector3(9990.096f, 10038.08f, 10275.81f);
                        car2Rot = Quaternion.Euler(0, 311.3908f, 0);
                        cameraPos = new Vector3(10026.43f, 10038.22f, 10187.51f);
                        cameraRot = Quaternion.Euler(0, 7.484733f, 0);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 50;
						@carSceneScript_.@rotation = 22;
						@carSceneScript_.@rotationAbnahme = 0.28f;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 65;
						@carSceneScript_.@rotation = 16;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 2:
                    {
                        car1Pos = new Vector3(9340.378f, 10038.12f, 10046.27f);
                        car1Rot = Quaternion.Euler(0, 188.3935f, 0);
                        car2Pos = new Vector3(9341.138f, 10038.08f, 10022.73f);
                        car2Rot = Quaternion.Euler(0, 191.1437f, 0);
                        cameraPos = new Vector3(9349.02f, 10045.98f, 10097.17f);
                        cameraRot = Quaternion.Euler(12.44737f, 197.1592f, 351.9467f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 50;
						@carSceneScript_.@rotation = 25.9f;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 23;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.5f;
                        break;
                    }
                case 3:
                    {
                        car1Pos = new Vector3(9334.563f, 10038.12f, 9810.817f);
                        car1Rot = Quaternion.Euler(0, 182.4006f, 0);
                        car2Pos = new Vector3(9341.416f, 10038.08f, 9771.453f);
                        car2Rot = Quaternion.Euler(0, 181.9219f, 0);
                        cameraPos = new Vector3(9326.413f, 10039.89f, 9858.604f);
                        cameraRot = Quaternion.Euler(0, 151.2705f, 0);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 45;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = -0.6f;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.2f;
                        break;
                    }
                case 4:
                    {
                        car1Pos = new Vector3(9331.312f, 10038.12f, 9668.355f);
                        car1Rot = Quaternion.Euler(0, 182.4006f, 0);
                        car2Pos = new Vector3(9335.406f, 10038.08f, 9628.074f);
                        car2Rot = Quaternion.Euler(0, 182.4006f, 0);
                        cameraPos = new Vector3(9349.272f, 10039.1f, 9725.814f);
                        cameraRot = Quaternion.Euler(3.114045f, 202.3384f, 1.952183f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 45;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = -0.6f;
						@carSceneScript_.@rotationAbnahme = 0;
						// This preset runs for 3.7 seconds, the longest scene length set in either
						// table.
						sceneEndTime = 3.7f;
                        break;
                    }
                case 5:
                    {
                        car1Pos = new Vector3(9380.609f, 10038.12f, 9498.686f);
                        car1Rot = Quaternion.Euler(0, 130.6956f, 0);
                        car2Pos = new Vector3(9410.494f, 10038.08f, 9482.662f);
                        car2Rot = Quaternion.Euler(0, 121.8604f, 0);
                        cameraPos = new Vector3(9331.054f, 10048.04f, 9501.392f);
                        cameraRot = Quaternion.Euler(6.473756f, 78.44892f, 356.3026f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 45;
						@carSceneScript_.@rotation = 27.7f;
						@carSceneScript_.@rotationAbnahme = 0.365f;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 60;
						@carSceneScript_.@rotation = 16;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 6:
                    {
                        car1Pos = new Vector3(9640.342f, 10038.12f, 9481.08f);
                        car1Rot = Quaternion.Euler(0, 90.88081f, 0);
                        car2Pos = new Vector3(9706.991f, 10038.08f, 9471.567f);
                        car2Rot = Quaternion.Euler(0, 88.505f, 0);
                        cameraPos = new Vector3(9540.159f, 10041.57f, 9498.686f);
                        cameraRot = Quaternion.Euler(351.5005f, 90, 349.7466f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 45;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 75;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
                case 7:
                    {
                        car1Pos = new Vector3(9762.855f, 10038.12f, 9480.584f);
                        car1Rot = Quaternion.Euler(0, 90.88081f, 0);
                        car2Pos = new Vector3(9821.176f, 10038.08f, 9475.705f);
                        car2Rot = Quaternion.Euler(0, 90.88081f, 0);
                        cameraPos = new Vector3(9719.973f, 10039.42f, 9465.755f);
                        cameraRot = Quaternion.Euler(359.8727f, 43.28213f, 0.1807353f);
						carSceneScript carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car1.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 45;
						@carSceneScript_.@rotation = -0.1f;
						@carSceneScript_.@rotationAbnahme = 0;
						carSceneScript_ = (carSceneScript)(((UnityEngine.Component)car2.transform).GetComponent(typeof(carSceneScript)));
						@carSceneScript_.@speed = 75;
						@carSceneScript_.@rotation = 0;
						@carSceneScript_.@rotationAbnahme = 0;
						sceneEndTime = 3.1f;
                        break;
                    }
            }
        }
        // Without a second team name, car2 is shrunk to zero scale to hide it. Otherwise it is set
        // back to full size, since an earlier scene may have hidden it.
        if (@ifS_.sceneTeam2.Length <= 0)
        {
			car2.transform.localScale = new Vector3(0, 0, 0);
        }
        else
        {
			car2.transform.localScale = new Vector3(1, 1, 1);
        }
    }

    public virtual void Init3DScene()
    {
        // The camera is found by name each time. Tilt-shift blur is switched on only when it
        // exists and the interface's distanzBlur option is set; Clear3DScene turns it off under
        // the same test.
        GameObject kamera = UnityEngine.GameObject.Find("cameraRenderToTexture");
        if ((bool) kamera && ifS_.distanzBlur)
        {
            TiltShift ts = (TiltShift)(((UnityEngine.Component)kamera.transform).GetComponent(typeof(TiltShift)));
			((UnityEngine.Behaviour)ts).enabled = true;
        }
        // Cutscene lighting; Clear3DScene later puts back different fixed values.
        directionalLight.light.intensity = 0.4f;
        directionalLight.transform.rotation = Quaternion.Euler(33, 270, 333);
		// Opaque white background for the render-to-texture camera while the scene runs;
		// Clear3DScene sets alpha back to 0.
		ifS_.cameraRTT_.camera.backgroundColor = new Color(1, 1, 1, 1);
        // Poses are chosen first and are applied to the cars further down. The camera mode drawn
        // below only reads cameraPos and cameraRot during Update.
        InitPositions();
        // Range(1, 3) with integers yields only 1 or 2, the two targets Update knows.
        cameraLooAt = UnityEngine.Random.Range(1, 3);
        // The float Range can return any value from 0 to 15, both ends included.
        cameraMoveUp = UnityEngine.Random.Range(0f, 15f);
        cameraY = 0;
        // 0 to 13 matches the fourteen camera modes handled in Update.
        cameraPosition = UnityEngine.Random.Range(0, 14);
        // Rain appears at 70 or more humidity. It is spawned at the camera, turned 270 degrees
        // about X and raised 10 units; Update then moves it with the camera.
        if (rsS_.wetterLuftfeuchtigkeit >= 70)
        {
            createdRain = (GameObject)UnityEngine.GameObject.Instantiate(rain, ifS_.cameraRTT_.transform.position, Quaternion.Euler(270, 0, 0));
            Vector3 position = createdRain.transform.position;
            position.y = 10f + position.y;
            createdRain.transform.position = position;
        }
        // Track style follows the calendar entry of the next race: 0 and 18 give desert, 5, 8 and
        // 14 give city, and the other values from 1 to 17 give grass. Any value outside 0 to 18
        // leaves createdTrack empty, so Update calls this method again on the next frame.
        switch (@ifS_.streckenkalender[@ifS_.nextRace])
        {
            case 0:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_wueste, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 1:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 2:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000, 10000, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 3:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 4:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000, 10000, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 5:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_city, new Vector3(10000, 10000, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 6:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 7:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 8:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_city, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 9:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 10:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 11:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 12:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 13:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 14:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_city, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 15:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000, 10000, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 16:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 17:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_gras, new Vector3(10000f, 10000f, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
            case 18:
                {
                    createdTrack = (GameObject)UnityEngine.GameObject.Instantiate(track_wueste, new Vector3(10000, 10000, 10000), Quaternion.Euler(0, 0, 0));
                    break;
                }
        }
		// Restarts the scene clock so the new sceneEndTime is measured from now.
		sceneTime = 0;
        if (car1)
        {
			// Cars are placed only if assigned. InitCar1 and InitCar2 then paint them for the team
			// names the interface holds.
			car1.transform.position = car1Pos;
			car1.transform.rotation = car1Rot;
			InitCar1(@ifS_.sceneTeam1);
        }
        if (car2)
        {
			car2.transform.position = car2Pos;
			car2.transform.rotation = car1Rot;
			InitCar2(@ifS_.sceneTeam2);
        }
    }

    public virtual void Clear3DScene()
    {
        // Restores the normal lighting that Init3DScene changed.
        directionalLight.light.intensity = 0.41349f;
        directionalLight.transform.rotation = Quaternion.Euler(43.58861f, -44.87988f, -4.624084f);
		// Transparent background again, so the render texture no longer covers what lies behind
		// it.
		ifS_.cameraRTT_.camera.backgroundColor = new Color(1, 1, 1, 0);
        if (createdTrack)
        {
            // Destroy takes effect at the end of the frame. After that, createdTrack compares as
            // null, which lets Update rebuild the scene the next time it is shown.
            UnityEngine.Object.Destroy(createdTrack);
        }
        if (createdRain)
        {
            UnityEngine.Object.Destroy(createdRain);
        }
        if (car1)
        {
			// Cars are kept and parked far from the track rather than destroyed, because
			// InitPositions and Update access them directly on the next showing.
			car1.transform.position = new Vector3(999999, 999999, 999999);
			car1.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
        if (car2)
        {
			car2.transform.position = new Vector3(999999, 999999, 999999);
			car2.transform.rotation = Quaternion.Euler(0, 0, 0);
        }
		// Puts back the race speed held in raceSpeedSave.
		rsS_.raceSpeed = rsS_.raceSpeedSave;
        // Same lookup and option test as in Init3DScene, so the blur is only switched off where it
        // could have been switched on.
        GameObject kamera = UnityEngine.GameObject.Find("cameraRenderToTexture");
        if ((bool) kamera && ifS_.distanzBlur)
        {
            TiltShift ts = (TiltShift)(((UnityEngine.Component)kamera.transform).GetComponent(typeof(TiltShift)));
			((UnityEngine.Behaviour)ts).enabled = false;
        }
    }

    public virtual void InitCar1(string teamname)
    {
        // Reads the team's row by name. A null name becomes an empty string, and single quotes are
        // doubled so the name stays a single SQL string literal; for example, a'b becomes 'a''b'.
        UnityScript.Lang.Array teamZeile = dbScript_.GetDatabase("teams", "WHERE Name = '" + (teamname ?? "").Replace("'", "''") + "'");
		// Team colour is chosen from the row's ID column, whose index comes from ifS_.tID.
		ifS_.car1CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(teamZeile[ifS_.tID]), "teams");
		// Chassis and engine are hidden; every other part listed below is shown.
		ifS_.car1CarTeileScript.ShowChassis(false);
		ifS_.car1CarTeileScript.ShowMotor(false);
		ifS_.car1CarTeileScript.ShowFelgen(true);
		ifS_.car1CarTeileScript.ShowReifen(true);
		ifS_.car1CarTeileScript.ShowFahrer(true);
		ifS_.car1CarTeileScript.ShowBremssystem(true);
		ifS_.car1CarTeileScript.ShowAufhaengung(true);
		ifS_.car1CarTeileScript.ShowLenksystem(true);
		ifS_.car1CarTeileScript.ShowElektronik(true);
		ifS_.car1CarTeileScript.ShowTank(true);
		ifS_.car1CarTeileScript.ShowAbgassystem(true);
		ifS_.car1CarTeileScript.ShowKers(true);
		ifS_.car1CarTeileScript.ShowNase(true);
		ifS_.car1CarTeileScript.ShowAirbox(true);
		ifS_.car1CarTeileScript.ShowDeflektor(true);
		ifS_.car1CarTeileScript.ShowUnterboden(true);
		ifS_.car1CarTeileScript.ShowFlipup(true);
		ifS_.car1CarTeileScript.ShowSeitenkasten(true);
		ifS_.car1CarTeileScript.ShowFrontfluegel(true);
		ifS_.car1CarTeileScript.ShowHeckfluegel(true);
		// Each sponsor slot gets its stored value minus 1. The subtraction goes through the Boo
		// runtime because the row holds untyped values, so a stored 3 becomes 2.
		ifS_.car1CarTeileScript.SetSponsorHeckfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor1], 1)));
		ifS_.car1CarTeileScript.SetSponsorAirbox(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor2], 1)));
		ifS_.car1CarTeileScript.SetSponsorSeitenkasten(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor3], 1)));
		ifS_.car1CarTeileScript.SetSponsorNase(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor4], 1)));
		ifS_.car1CarTeileScript.SetSponsorFrontfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor5], 1)));
    }

    public virtual void InitCar2(string teamname)
    {
        // An empty name means there is no second team. car2 is then left unpainted, and
        // InitPositions has already hidden it.
        if (teamname.Length <= 0)
		{
			return;
		}

        // Same lookup and quote doubling as InitCar1, applied to car2's colour and part scripts.
        UnityScript.Lang.Array teamZeile = dbScript_.GetDatabase("teams", "WHERE Name = '" + teamname.Replace("'", "''") + "'");
        ifS_.car2CarColorScript.SetTeamColor(RuntimeServices.UnboxInt32(teamZeile[ifS_.tID]), "teams");
        // As for car1, chassis and engine are hidden and all other listed parts are shown.
        ifS_.car2CarTeileScript.ShowChassis(false);
        ifS_.car2CarTeileScript.ShowMotor(false);
        ifS_.car2CarTeileScript.ShowFelgen(true);
        ifS_.car2CarTeileScript.ShowReifen(true);
        ifS_.car2CarTeileScript.ShowFahrer(true);
        ifS_.car2CarTeileScript.ShowBremssystem(true);
        ifS_.car2CarTeileScript.ShowAufhaengung(true);
        ifS_.car2CarTeileScript.ShowLenksystem(true);
        ifS_.car2CarTeileScript.ShowElektronik(true);
        ifS_.car2CarTeileScript.ShowTank(true);
        ifS_.car2CarTeileScript.ShowAbgassystem(true);
        ifS_.car2CarTeileScript.ShowKers(true);
        ifS_.car2CarTeileScript.ShowNase(true);
        ifS_.car2CarTeileScript.ShowAirbox(true);
        ifS_.car2CarTeileScript.ShowDeflektor(true);
        ifS_.car2CarTeileScript.ShowUnterboden(true);
        ifS_.car2CarTeileScript.ShowFlipup(true);
        ifS_.car2CarTeileScript.ShowSeitenkasten(true);
        ifS_.car2CarTeileScript.ShowFrontfluegel(true);
        ifS_.car2CarTeileScript.ShowHeckfluegel(true);
        // Sponsor slots receive the stored values minus 1, worked out through the Boo runtime as
        // in InitCar1.
        ifS_.car2CarTeileScript.SetSponsorHeckfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor1], 1)));
        ifS_.car2CarTeileScript.SetSponsorAirbox(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor2], 1)));
        ifS_.car2CarTeileScript.SetSponsorSeitenkasten(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor3], 1)));
        ifS_.car2CarTeileScript.SetSponsorNase(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor4], 1)));
        ifS_.car2CarTeileScript.SetSponsorFrontfluegel(RuntimeServices.UnboxInt32(RuntimeServices.InvokeBinaryOperator("op_Subtraction", teamZeile[ifS_.tSponsor5], 1)));
    }
}
