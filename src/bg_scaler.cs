using UnityEngine;
public class bg_scaler : MonoBehaviour
{
    void Awake()
    {
        //get the sprite renderer whose sprite is to be scaled
        SpriteRenderer sr = GetComponent<SpriteRenderer>();
        //calculate world height as twice the camera's size
        float worldScreenHeight = Camera.main.orthographicSize * 2; 
        //calculate world width as camera's aspect ratio (width/height) times world height
        Vector2 camSize = new Vector2(Camera.main.aspect * worldScreenHeight, worldScreenHeight);
        Vector2 spriteSize = sr.sprite.bounds.size;
        // Scaling is uniform, so the other axis can fall short of the view. Example: size 5,
        // aspect 16/9 gives 17.78 x 10; a sprite 8.89 wide scales by 2.
        Vector2 scale = transform.localScale;
        //scale to the camera's larger dimension
		if(camSize.x >= camSize.y)
        {
            //scale = camera size divided by sprite's world size
            scale *= camSize.x / spriteSize.x;
        }
        else
        {
            scale *= camSize.y / spriteSize.y;
        }
        
        //set our scale and position:
        transform.position = Vector2.zero;
        transform.localScale = scale;
    }

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}


}
