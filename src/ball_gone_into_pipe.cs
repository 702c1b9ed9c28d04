using UnityEngine;

//this script detects the gc being triggered by the ball (which is a task for the task bar)

public class ball_gone_into_pipe : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    private void OnTriggerEnter2D(Collider2D col)
    {
        //detect ball
        if(col.gameObject.tag == "ball")
        {
            //register attempt with gc
            play_gc.is_ball_gone_into_pipe = true;

            //register successful task with task bar
            int i = PlayerPrefs.GetInt("task_done", 0);
            // A missing key reads as 0, so the first win saves 1; every ball entering the pipe
            // adds exactly one to the count.
            i++;
            PlayerPrefs.SetInt("task_done", i);

            //destroy ball
            Destroy(col.gameObject);
        }
    }
}
