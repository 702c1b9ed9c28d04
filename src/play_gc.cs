using UnityEngine;

//the play scene's game controller
public class play_gc : MonoBehaviour {

	public static bool is_ball_gone_into_pipe;
}
