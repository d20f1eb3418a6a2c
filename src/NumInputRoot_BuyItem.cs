/*
 * Purchase picker that counts bundles between 1 and the number the player's diamonds can pay for.
 * The labels show the total items (bundles times bundle size) and the diamond cost. The button
 * transition rules match NumInputRoot. Init must run first, because it sets the cost, bundle size
 * and maximum.
 */
using UnityEngine;

public class NumInputRoot_BuyItem : MonoBehaviour {
	
	public UILabel costLabel;
	public UILabel recentNumLabel;
	public UIButton plusBtn;
	public UIButton minusBtn;
	
	private double _maxValue;
	private double MaxValue{
		get{
			return _maxValue;
		}
		set{
			_maxValue = value;
		}
	}
	
	private double _recentValue;
	public double RecentValue{
		get{
			return _recentValue;
		}
		set{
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
			
			_recentValue = value;
			if(_recentValue >= MaxValue){
				_recentValue = MaxValue;
			}
			if(_recentValue < 1){
				_recentValue = 1;
			}
			
			// Bundle size 10, cost 20 and value 3 show 30 items and 60 diamonds.
			recentNumLabel.text = (_recentValue * oneBundleNumCache).ToString();
			costLabel.text = (diamondCostCache * _recentValue).ToString();
		}
	}

	public int FinalNum{
		get{
			// Total items to buy, for example 3 bundles of 10 gives 30.
			return (int)_recentValue * oneBundleNumCache;
		}
	}

	private int diamondCostCache;
	private int oneBundleNumCache;
	
	public void Init(int diamondCost, int oneBundleNum){
		diamondCostCache = diamondCost;
		oneBundleNumCache = oneBundleNum;
		// Division of the diamond count by cost: 250 diamonds at 100 each gives a maximum of 2.
		// With fewer diamonds than one bundle costs, the maximum is 0, yet RecentValue still ends
		// at 1 because the lower clamp runs last.
		MaxValue = GameData.Instance.playerInfo.Diamond/diamondCost;
		RecentValue = 1;
		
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
}
