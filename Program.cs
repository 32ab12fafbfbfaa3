// Does the engine's part: builds the scene, feeds it input and runs its frames.
using System;
using UnityEngine;
using UnityEngine.UI;

var gun = new Gunturn();
var cam = new CamControl { player = gun.transform, yoffset = 10, zoffset = 5, transform = Camera.main.transform };
var shop = new BuyGrenade { text = new Text() };
var counter = new GrenadeCountScript { GrenadeCount = new Text() };
MonoBehaviour[] scene = { gun, cam, shop, counter, new Gplay(), new Buy100Grenades() };
// Runs one frame per input line until input ends, and each frame ends with one status line.
for (string line; (line = Console.ReadLine()) != null;) {
	var words = line.Split(' ');
	// A missing argument reads as 0, so "player 4" gives (4, 0, 0).
	float Number(int i) => i < words.Length ? float.Parse(words[i]) : 0;
	// These set input state before any script runs, so the same frame already sees it.
	if (words[0] == "coins") PlayerPrefs.SetFloat("Coins", Number(1));
	if (words[0] == "mouse") Input.mousePosition = new Vector3(Number(1), Number(2), 0);
	if (words[0] == "player") gun.transform.position = new Vector3(Number(1), Number(2), Number(3));
	// Each script gets the command word as a method name, then FixedUpdate, then Update, and a
	// script lacking that method skips it.
	foreach (var message in new[] { words[0], "FixedUpdate", "Update" })
		foreach (var script in scene) script.SendMessage(message);
	Console.WriteLine($"coins {shop.text.text}, grenades {counter.GrenadeCount.text}, camera {cam.transform.position}, gun to {gun.rigidbody.rotation.forward}, signed in {Social.localUser.authenticated}, level {Application.loadedLevelName}");
}
