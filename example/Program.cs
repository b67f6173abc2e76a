/*
 * Builds one object with a BackgroundBlocker, sends Start, then advances Time.time half a second
 * per step, calling show, hide and OnDestroy and printing alpha and active state after each
 * Update.
 */
using UnityEngine;
var g = new GameObject();
var b = new BackgroundBlocker { gameObject = g, _backSprite = new() { bounds = new(new(2,4,0)), color = new(1) }, _collider = new() { size = new(20,12,0) } };
g.components.Add(b);
g.SendMessage("Start");
Console.WriteLine(b._backSprite.transform.localScale);
for (int i = 0; i < 5; i++) {
	if (i == 1) b.show(1);
	if (i == 2) b.hide(1);
	if (i == 4) { b.show(1); g.SendMessage("OnDestroy"); }
	Time.time = i*.5f;
	g.SendMessage("Update");
	Console.WriteLine($"{Time.time} {b._backSprite.color.a} {g.activeSelf}");
}
