/*
 * Wires a player and a label with text, localization and sound components, prints the label text
 * after Awake and Start, then runs Update once per input line and prints the audio volume and
 * playing state.
 */
using UnityEngine;
using UnityEngine.UI;

var player = new GameObject("Player");
player.AddComponent<HelicopterController>();
var label = new GameObject("Label");
var text = label.AddComponent<Text>();
var language = label.AddComponent<setLanguageString>();
language.LocalizationName = args[0];
if(args.Length > 1){
	language.isArrayString = true;
	language.ArrayKey = int.Parse(args[1]);
}
var sounds = label.AddComponent<NatureSounds>();
sounds.audi = label.AddComponent<AudioSource>();
sounds.pointStop = sounds.transform;
sounds.maxDist = 20;
label.SendMessage("Awake");
label.SendMessage("Start");
Console.WriteLine(text.text);
while(Console.ReadLine() is string line){
	// Each line needs four floats, such as "1 2 3 0.5", which sets position (1,2,3) and time scale
	// 0.5.
	var frame = Array.ConvertAll(line.Split(), float.Parse);
	player.transform.position = new Vector3(frame[0], frame[1], frame[2]);
	Time.timeScale = frame[3];
	label.SendMessage("Update");
	Console.WriteLine($"{sounds.audi.volume} {sounds.audi.isPlaying}");
}
