/*
 * Text toast that closes itself. PopUp shows the text and starts a timer, Update starts the close
 * animation after timeThreshold seconds (one by default), and the end of that animation
 * deactivates the object.
 */
using UnityEngine;

public class SelfDisappearPopUpPanel : UIBasePopUpPanel {
	
	private bool inAnimation = false;
	
	private float accumulatedTime;
	
	private float timeThreshold = 1.0f;
	
	public UILabel contentLabel;
	
	void Update(){
		
		if(inAnimation){
			
			accumulatedTime += Time.deltaTime;
			
			if(accumulatedTime >= timeThreshold){
				
				inAnimation = false;
				
				accumulatedTime -= timeThreshold;
				
				Close();
			}
			
		}
		
	}
	
	public void PopUp(string inputContent){
		
		this.gameObject.SetActive(true);
		
		// Calling PopUp again while the toast is showing replaces the text and restarts the timer
		// from zero.
		this.inAnimation = true;
		
		this.accumulatedTime = 0.0f;
		
		contentLabel.text = inputContent;
		
	}
	
	public void Close(){
		
		this.PlayCloseAnimation();

	}

	public override void OnCloseAnimationFinished(){
		base.OnCloseAnimationFinished();
		this.gameObject.SetActive(false);
	}
	

}
