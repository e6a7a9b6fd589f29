// Plays Unity's part: builds a scene, lets the ninja touch a power gem and runs the clock.
using UnityEngine;

var game = new GameObject().AddComponent<NinjaGame>();
var gem = new GameObject();
gem.AddComponent<Animator>();
gem.AddComponent<PowerGem>();
gem.AddComponent<Collider2D>().Touch(new GameObject { tag = "Player" }.AddComponent<Collider2D>());
UnityEngine.Object.Advance(0.4f);
Console.WriteLine($"Power gems: {game.PowerGems}; gem shown: {gem.activeSelf}");
