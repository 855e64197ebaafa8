// Plays the engine and the game around one CrossMarket, a frame per input line.
#:project ../src
using UnityEngine;

var market = new CrossMarket { tex = args.Select(link => new Texture2D(link)).ToArray(), links = args, backgroundTex = new Texture2D("background"), crossMarketStyle = new() };
market.SendMessage("Awake");
market.SendMessage("Start");
while (Console.ReadLine() is string line)
{
	if (line == "hide") CrossMarket.Hide();
	if (line == "show") CrossMarket.Instance.ShowAd();
	GUI.tap = line == "tap";
	market.SendMessage("OnGUI");
}
