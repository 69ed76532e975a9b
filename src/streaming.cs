using UnityEngine;

public class streaming : MonoBehaviour
{

public Texture aTexture;
	float total;
	float actual;
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
	// The bar grows 15 pixels per second regardless of real stream progress, e.g. 150 pixels after
	// 10 seconds.
	actual += Time.deltaTime *15;
		// Scene 1 is loaded only once levels 1 through 5 have all fully streamed; any level still
		// below 1 keeps the loading screen up.
		if(Application.GetStreamProgressForLevel(1)==1 && Application.GetStreamProgressForLevel(2)==1 && Application.GetStreamProgressForLevel(3)==1 && Application.GetStreamProgressForLevel(4)==1 && Application.GetStreamProgressForLevel(5)==1)
		{
		Application.LoadLevel(1);
		}

		// The click ray uses the camera named "UICamera" rather than the main camera, so the logo
		// must be visible to it.
		Camera cam = GameObject.Find ("UICamera").camera;
		RaycastHit Hit;
		Ray r = cam.ScreenPointToRay(Input.mousePosition);
		
		if (UnityEngine.Input.GetMouseButtonDown (0))
		{   
			//checks if any object was hit by the ray
			if( Physics.Raycast( r, out Hit ) )
			{
				if (Hit.transform.name == "Logo_btn")
				{
					Application.OpenURL("http://www.games-studio.example/?utm_source=parkgames&utm_medium=games&utm_content=preloader&utm_campaign=taxi");
				}
			}
		}
	
	}

	void OnGUI()
	{
		
		//drawing textures to screen
		GUI.DrawTexture(new Rect (0f,430f,actual,10), aTexture, ScaleMode.StretchToFill, true, 10);

	}
}
