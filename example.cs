//the start: plays the Unity engine's part
using UnityEngine;

// A half-height of 5 and a 16/9 aspect give a view about 17.78 by 10, twice the 8.89 by 5 sprite.
Camera.main = new(5, 16f / 9);
var bg = new GameObject();
bg.AddComponent<SpriteRenderer>().sprite = new(new(new(8.89f, 5)));
bg.AddComponent<bg_scaler>();
bg.SendMessage("Awake");
var pipe = new GameObject();
pipe.AddComponent<ball_gone_into_pipe>();
var ball = new GameObject { tag = "ball" };
// The ball's collider is passed the way the engine would pass it on contact.
pipe.SendMessage("OnTriggerEnter2D", ball.AddComponent<Collider2D>());
System.Console.WriteLine($"background scale {bg.transform.localScale}, ball destroyed {ball.destroyed}, task_done {PlayerPrefs.GetInt("task_done", 0)}");
