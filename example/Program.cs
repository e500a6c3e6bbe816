// The start: plays the engine's part for the thirteen scripts of src/ on the stand-in of stubs/.
// It loads the level of Scene.cs, calls load_game before the first frame and save_game at the end
// as the rest of the game would, runs frames with the input and contacts that the engine would
// report, and prints what the scripts do. Progress is saved to PlayerPrefs.txt for the next run.
using System.Linq;
using UnityEngine;

Application.levels.Add("stage");
Scene s = new Scene();
// The choices made in the garage.
s.saves.player_gender = 1;
s.saves.player_skin = 3;
s.saves.current_tail = 7;
s.saves.load_game();
Engine.Frame();
// The driver's parts share the AudioSource that HurtSound gave their parent.
AudioSource voice = s.driver.GetComponent<AudioSource>();
System.Console.WriteLine("1 Save_score: loaded money " + s.saves.money + ", deaths " + s.saves.deaths + ", temp_score " + s.saves.score);

int money = s.saves.money;
string shown = Scene.coinValues.First(v => GameObject.Find("coin" + v).activeSelf).ToString();
Engine.Contact(s.car, s.coin.gameObject, new Vector2(4, 0));
Engine.Frame();
System.Console.WriteLine("2 Coin: showed " + shown + ", money " + money + " -> " + s.saves.money + ", coin shown " + s.coin.gameObject.activeSelf);

s.saves.fuel_count = 35;
Engine.Contact(s.car, s.gas.gameObject, new Vector2(4, 0));
Engine.Frame();
System.Console.WriteLine("3 Gasonlino: fuel 35 -> " + s.saves.fuel_count + ", can shown " + s.gas.gameObject.activeSelf);

Engine.Contact(s.parts["head"], s.ground, new Vector2(0, 3));
System.Console.WriteLine("4 Head: head_crash " + s.saves.head_crash);

Engine.Contact(s.parts["arm1"], s.rock, new Vector2(12, 0));
System.Console.WriteLine("5 HurtSound: the driver plays " + voice.clip.name);
voice.Stop();

s.parts["leg1"].GetComponent<Rigidbody2D>().velocity = new Vector2(60, 0);
Engine.Frame();
s.parts["leg1"].GetComponent<Rigidbody2D>().velocity = Vector2.zero;
GameObject blood = GameObject.Find("blood(Clone)");
System.Console.WriteLine("6 BreakJoint: leg1 hinge enabled " + s.parts["leg1"].GetComponent<HingeJoint2D>().enabled + ", " + blood.name + " at " + blood.transform.position);
voice.Stop();

Input.mousePosition = new Vector3(120, 30, 0);
Input.SetMouseButton(true);
Engine.Frame();
SpringJoint2D spring = s.dragger.GetComponent<SpringJoint2D>();
System.Console.WriteLine("7 Drag: dragger at " + s.dragger.transform.position + " holds " + spring.connectedBody.name + ", anchor " + spring.anchor + ", connected anchor " + spring.connectedAnchor);
Input.SetMouseButton(false);
Engine.Frame();
System.Console.WriteLine("7 Drag: released, holds " + (spring.connectedBody ? spring.connectedBody.name : "nothing"));

Input.SetAxis("Horizontal", 1);
Input.SetAxis("Vertical", -0.6f);
Engine.Frame();
Input.SetAxis("Horizontal", 0);
Input.SetAxis("Vertical", 0);
System.Console.WriteLine("8 MoveCam: camera at " + Camera.main.transform.position);

System.Console.WriteLine("9 Charector_chose: the driver wears " + string.Join(", ", Scene.partNames.Select(p => s.parts[p].GetComponent<SpriteRenderer>().sprite.name)));
System.Console.WriteLine("10 Effects: active " + string.Join(", ", Enumerable.Range(1, 20).Where(n => GameObject.Find("effect" + n).activeSelf).Select(n => "effect" + n)));

s.saves.save_game();
System.Console.WriteLine("1 Save_score: saved money " + s.saves.money);

// A click on the restart object, which the main camera sees 5 units up.
Input.mousePosition = new Vector3(0, 500, 0);
Input.SetMouseButton(true);
Engine.Frame();
Input.SetMouseButton(false);
System.Console.WriteLine("13 Restart: the loaded level is " + Application.loadedLevel + " \"" + Application.loadedLevelName + "\"");

// The engine loads the reloaded level's objects again; the first music object kept its place.
GameObject music = s.music;
s = new Scene();
Engine.Frame();
// A click on remove_btn, which the UICamera sees 3 units right and 5 up.
Input.mousePosition = new Vector3(300, 500, 0);
Input.SetMouseButton(true);
Engine.Frame();
System.Console.WriteLine("12 Remove_ads: the loaded level is " + Application.loadedLevel + " \"" + Application.loadedLevelName + "\"");
System.Console.WriteLine("11 Music: the first music object in the scene " + (bool)music + ", saves in the scene " + (bool)GameObject.Find("saves"));
