/*
 * Drives the pipe trigger and the background scaler by calling their handlers through SendMessage.
 * Each test then reads the static flag, the destroyed marks, the task_done count, the scale and
 * the position.
 */
using UnityEngine;
using Xunit;

public class jobs_test {

	[Fact]
	public void ball_into_pipe_counts_a_task_done() {
		var pipe = new GameObject();
		pipe.AddComponent<ball_gone_into_pipe>();
		var wall = new GameObject { tag = "wall" };
		pipe.SendMessage("OnTriggerEnter2D", wall.AddComponent<Collider2D>());
		Assert.False(play_gc.is_ball_gone_into_pipe || wall.destroyed || PlayerPrefs.GetInt("task_done", 0) > 0);
		for (int i = 1; i <= 2; i++) {
			var ball = new GameObject { tag = "ball" };
			pipe.SendMessage("OnTriggerEnter2D", ball.AddComponent<Collider2D>());
			Assert.True(play_gc.is_ball_gone_into_pipe && ball.destroyed);
			// task_done is kept in a static store, so expecting 1 and then 2 assumes nothing
			// earlier in the process has raised it.
			Assert.Equal(i, PlayerPrefs.GetInt("task_done", 0));
		}
	}

	/// <summary>
	/// With half-height 5, the camera shows 10 by 10·aspect. The larger side divided by the
	/// sprite's 5 gives 4 for aspect 2 and 2 for aspect 0.5.
	/// </summary>
	[Theory, InlineData(2f, 4f), InlineData(0.5f, 2f)]
	public void background_scales_to_the_larger_side_at_the_origin(float aspect, float scale) {
		Camera.main = new(5, aspect);
		var bg = new GameObject();
		bg.transform.position = new(3, 4);
		bg.AddComponent<SpriteRenderer>().sprite = new(new(new(5, 5)));
		bg.AddComponent<bg_scaler>();
		bg.SendMessage("Awake");
		Assert.Equal(new(scale, scale), bg.transform.localScale);
		Assert.Equal(Vector2.zero, bg.transform.position);
	}
}
