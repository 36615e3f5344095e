/*
 * Drives the main menu. Awake sets the global game type so the scene names are ready, a chain of
 * random tweens keeps the loading label drifting, and Escape quits the app.
 */
using UnityEngine;

public class UIMainMenu : MonoBehaviour {


	public UILabel loadingText;
	public GameType gameType;
	GoTween textTween;


	void Awake(){
		Game.SetGameType(gameType);
	}

	void Start(){
		AnimateText();
	}

	void LoadGameScene(){
		// Skips the call while a level is already loading, so a second load is not started.
		if(!Application.isLoadingLevel){
			loadingText.text = "LOADING...";
			Application.LoadLevelAsync(Game.GAMESCENE);
		}
		
	}
	
	

	void AnimateText(){
		
		StopShake();
		
		textTween = Go.to(loadingText.transform , 4, new GoTweenConfig()
		                  .position(RandomVector(), false)
		                  );
		// Each finished tween starts the next one, so the drift loops until StopShake runs.
		textTween.setOnCompleteHandler( (c) =>
		                               {
			AnimateText();
		}
		                               );
		
	}

	Vector3 RandomVector(){
		return new Vector3(Random.Range(-0.1f, 0.1f) , Random.Range(-0.1f, 0.1f), 0);
	}

	public void StopShake()
	{
		
		if(textTween != null)
		{
			textTween.complete();
			textTween.destroy();
			textTween = null;
		}

	}
	
	// Update is called once per frame
	void Update () {
	
		if (Input.GetKeyUp(KeyCode.Escape)){
			Application.Quit();
		}
	}



}
