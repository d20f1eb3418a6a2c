/*
 * Quantity picker that keeps a value between 1 and a maximum, mirroring it to a label and to an
 * optional UIInput. It disables plus at the maximum and minus at 1. Init must run before any
 * button or input handler, because MaxValue starts at 0.
 */
using UnityEngine;

public class NumInputRoot : MonoBehaviour {

	public UILabel maxNumLabel;
	public UILabel recentNumLabel;
	public UIButton plusBtn;
	public UIButton minusBtn;
	
	public UIInput theInput;

	private double _maxValue;
	private double MaxValue{
		get{
			return _maxValue;
		}
		set{
			_maxValue = value;
			maxNumLabel.text = _maxValue.ToString();
		}
	}

	private double _recentValue;
	public double RecentValue{
		get{
			return _recentValue;
		}
		set{
			// Button states change only on transitions: the requested value, before clamping, is
			// compared with the previous one.
			if(value == MaxValue && _recentValue != MaxValue){
				plusBtn.SetState(UIButtonColor.State.Disabled, true);
				plusBtn.GetComponent<Collider>().enabled = false;
			}else if(value != MaxValue && _recentValue == MaxValue){
				plusBtn.SetState(UIButtonColor.State.Normal, true);
				plusBtn.GetComponent<Collider>().enabled = true;
			}

			if(value == 1 && _recentValue != 1){
				minusBtn.SetState(UIButtonColor.State.Disabled, true);
				minusBtn.GetComponent<Collider>().enabled = false;
			}else if(value != 1 && _recentValue == 1){
				minusBtn.SetState(UIButtonColor.State.Normal, true);
				minusBtn.GetComponent<Collider>().enabled = true;
			}

			// Clamping runs top then bottom, so a maximum below 1 still leaves the value at 1.
			_recentValue = value;
			if(_recentValue >= MaxValue){
				_recentValue = MaxValue;
			}
			if(_recentValue < 1){
				_recentValue = 1;
			}

			if(theInput != null){
				theInput.value = _recentValue.ToString();
			}

			recentNumLabel.text = _recentValue.ToString();
		}
	}
	
	public void Init(double inputMaxValue){
		MaxValue = inputMaxValue;
		RecentValue = 1;

		// The setter only reacts to transitions, so Init sets the plus state directly from the new
		// maximum.
		if (MaxValue == 1){ 
			plusBtn.SetState(UIButtonColor.State.Disabled, true);
			plusBtn.GetComponent<Collider>().enabled = false;
		}else{
			plusBtn.SetState(UIButtonColor.State.Normal, true);
			plusBtn.GetComponent<Collider>().enabled = true;
		}
		minusBtn.SetState(UIButtonColor.State.Normal, true);
		minusBtn.GetComponent<Collider>().enabled = true;
	}
	
	public void OnPlusBtnClicked(){
		RecentValue += 1;
	}
	
	public void OnMinusBtnClicked(){
		RecentValue -= 1;
	}
	
	public void OnMaxBtnClicked(){
		RecentValue = MaxValue;
	}
	
	/// <summary>
	/// Parses the typed text and clamps it to [0, MaxValue], and the setter then raises anything
	/// below 1 to 1. Text that fails to parse is ignored and the value stays as it was. With a
	/// maximum of 5, "7.5" becomes 5 and "-3" becomes 1.
	/// </summary>
	public void OnUIInputChange(){
		string valueString = UIInput.current.value;
		try{
			double newValue = System.Convert.ToDouble(valueString);
			newValue = System.Math.Min(newValue, MaxValue);
			newValue = System.Math.Max(newValue, (double)0);
			RecentValue = newValue;
		}catch{
		}
	}
}
