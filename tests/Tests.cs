/*
 * Runs the game scripts against the engine stubs, printing pass or FAIL for each check and
 * returning the failure count. Each check builds objects with AddComponent and drives them by
 * collider touches or direct calls. It then moves the stubs' shared clock with Object.Advance so
 * that delayed Invoke and Destroy calls fire. The clock and scene carry over from one check to the
 * next.
 */
#:project ../NinjaGame.csproj
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

int passed = 0, failed = 0;
void Check(string job, bool ok)
{
    Console.WriteLine((ok ? "pass: " : "FAIL: ") + job);
    // The discard lets one conditional expression bump whichever counter applies.
    _ = ok ? passed++ : failed++;
}

var game = new GameObject().AddComponent<NinjaGame>();
var gem = new GameObject();
var animator = gem.AddComponent<Animator>();
gem.AddComponent<PowerGem>();
var gemCollider = gem.AddComponent<Collider2D>();
// An untagged touch must leave the count at zero, and the Player touch, sent twice, must count
// only once.
gemCollider.Touch(new GameObject().AddComponent<Collider2D>());
var untagged = game.PowerGems;
var ninja = new GameObject { tag = "Player" }.AddComponent<Collider2D>();
gemCollider.Touch(ninja);
gemCollider.Touch(ninja);
Object.Advance(0.41f);
Check("power gem", untagged == 0 && game.PowerGems == 1 && animator.trigger == "PowerUp_ConsumeToLeft" && !gem.activeSelf);

var triggers = new GameObject();
var collider = triggers.AddComponent<Collider2D>();
var wall = triggers.AddComponent<WallTrigger>();
var jump = triggers.AddComponent<JumpTrigger>();
var alone = wall.IsAboveWall() || jump.IsOnWall();
collider.Touch(new GameObject().AddComponent<Collider2D>());
Check("wall and jump triggers", !alone && wall.IsAboveWall() && jump.IsOnWall());

var view = new GameObject().AddComponent<MissionSuccessView>();
view.RewardText = new Text();
view.gameObject.SetActive(false);
view.Display(new Goal { Reward = 250 });
var shown = view.RewardText.text == "+250" && view.gameObject.activeSelf;
Object.Advance(3.21f);
Check("mission success view", shown && !view.gameObject.activeSelf);

var flash = new GameObject();
var renderer = flash.AddComponent<SpriteRenderer>();
var deathFlash = flash.AddComponent<DeathFlash>();
deathFlash.Flash();
var on = renderer.enabled;
Object.Advance(0.04f);
// At 0.04 seconds after Flash the renderer is gone but DeathFlash remains, and by 0.11 seconds
// DeathFlash is gone too.
var removed = deathFlash.GetComponent<SpriteRenderer>() == null && Object.FindObjectOfType<DeathFlash>() != null;
Object.Advance(0.07f);
Check("death flash", on && removed && Object.FindObjectOfType<DeathFlash>() == null);

Console.WriteLine($"{passed} passed, {failed} failed");
return failed;
