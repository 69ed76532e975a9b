using UnityEngine;

/// <summary>
/// Opens the studio website when the scene object named "logo" or the menu logo button is clicked;
/// each path sends its own utm_content.
/// </summary>
public class branding : MonoBehaviour {
	public Texture2D logo1;
	public Texture2D logo2;
	public Texture2D big_logo;
	public bool loading_screen = false;
	void Start () {
	
	}
	
	void Update () {
		//get the Input from Mouse Button Left
		
		
		RaycastHit Hit;
		Ray r = Camera.main.ScreenPointToRay(Input.mousePosition);
		
		// The ray only matters on the frame the left button goes down, so holding it opens the
		// page once.
		if (UnityEngine.Input.GetMouseButtonDown (0))
		{   
			//checks if any object was hit by the ray
			if( Physics.Raycast( r, out Hit ) )
			{
				if (Hit.transform.name == "logo")
				{
					Application.OpenURL("http://www.games-studio.example/?utm_source=racinggames&utm_medium=games&utm_content=preloader_logo&utm_campaign=desertsupreme");	
				}
			}
		}
	}
	
	 void OnGUI() {
		
		// Make a button.
		if (!loading_screen)
		{
		// The button is hidden while loading_screen is true, so only the in-game menu shows it.
		if (GUI.Button(new Rect(10,410,200,60), logo1)) {
			Application.OpenURL("http://www.games-studio.example/?utm_source=racinggames&utm_medium=games&utm_content=ingame_logo&utm_campaign=desertsupreme");

		}
		}
	}}
