/*
 * Base for a recycled vertical scrolling list inside an NGUI UIPanel. A fixed pool of propGroupNum
 * × propGroupSize rows, each columnLimit props wide, stands in for any number of data entries.
 * Each Update turns the panel's clip position into the first visible row. When that row changes,
 * RefreshUI moves every pooled row to a nearby data row, binds its data and resizes the scroll
 * bar. CreateProp builds the pool, while subclasses supply propDataArray and handle creation and
 * clicks.
 */
using UnityEngine;
using System.Collections.Generic;

public abstract class ImprovedUICustomPropRoot : MonoBehaviour {

	public UIPanel theUIPanel;	// 控制container的panel, 道具列表的可见范围来自于此

	public int toCreatePropNum;
	public bool toCreateCustomProps;
	public GameObject propPrefab;  // 道具的预制体 

	protected ImprovedUICustomPropData[] propDataArray;



	//如果是竖直方向列表，则以下：
	public bool checkVertical = true; //默认为竖直方向
	/// <summary>
	/// Props per row; both the pool index and the data index are row × columnLimit + column.
	/// </summary>
	public int columnLimit = 1; // 列数限制
	public int cellWidth;//单元格宽度
	/// <summary>
	/// Rows per group; with the defaults the pool spans 5 × 4 = 20 rows.
	/// </summary>
	public int propGroupSize = 5;
	/// <summary>
	/// RefreshUI's branches address groups 0 to 3 by number, so the recycling layout relies on this
	/// staying 4.
	/// </summary>
	private int propGroupNum = 4;
	public UIScrollBar horizontalScrollBar;	

	//如果是水平方向列表，则以下：
	public bool checkHorizontal ;  //是否为水平方向
	/// <summary>
	/// Row pitch in pixels; rows go downward at y = -row × cellHeight, and Update divides by it, so
	/// it must be nonzero.
	/// </summary>
	public int cellHeight;  //单元格高度
	public UIScrollBar verticalScrollBar;	

	//此变量仅用于编辑器下刷新界面
	public bool toRefreshUI;
	public ImprovedUICustomProp[] propObejctArray;



	/// <summary>
	/// Pixel span of one group of rows.
	/// </summary>
	private int PropGroupHeight{
		get{
			return propGroupSize * cellHeight;
		}
	}

	private int PropGroupWidth{
		get{
			return propGroupSize * cellWidth;
		}
	}

	/// <summary>
	/// Out-of-range positions, including the negative rows parked above block 0, return null.
	/// </summary>
	private ImprovedUICustomPropData GetPropDataInArray (int propDataPosition) {
		if(propDataPosition >= 0 && propDataPosition < propDataArray.Length){
			return propDataArray[propDataPosition];
		}
		return null;
	}
	/// <summary>
	/// First visible row from the previous Update; starting at -100 makes the first Update refresh
	/// unless the computed row is also -100.
	/// </summary>
	private  int lastFrameValue = -100;
	private Vector3 startPosition ;

	void Start(){
		// Cached so that ResetPosition can restore the container's starting offset.
		startPosition = transform.localPosition;
		if (verticalScrollBar != null) {
			// Bar changes reach OnVerticalBar, which ignores them while mIgnoreCallbacks is set
			// during programmatic updates.
			EventDelegate del = new EventDelegate (this.OnVerticalBar);
			verticalScrollBar.onChange.Add (del);
			verticalScrollBar.alpha = 1;
		}
		if (horizontalScrollBar != null) {
			EventDelegate del = new EventDelegate (this.OnHorizontalBar);
			horizontalScrollBar.onChange.Add (del);
			horizontalScrollBar.alpha = 1;
		}
	}

	public void ResetPosition(){
		this.transform.localPosition = startPosition;
	}


	/// <summary>
	/// Update this instance.
	/// </summary>
	public virtual void Update(){

		// start
		// 这一段只用于编辑器假数据 (为了方便排版 和 创建的 gameobjcect 的名字)
		if (toCreateCustomProps) {
			toCreateCustomProps = false;
			CreateProp(toCreatePropNum);
		}
		if (toRefreshUI) {
			toRefreshUI = false;
			RefreshUI();
		}
		// end



		int currentFirstYOfUI = Mathf.FloorToInt (this.CalculateStartYOfWindow ()/cellHeight);
		if (lastFrameValue != currentFirstYOfUI) {
			// 认为 UI 需要刷新了
			lastFrameValue = currentFirstYOfUI;
			RefreshUI ();
		}
	}



	//计算本窗口的裁剪区的 Y 坐标起始位置 ： 等于 ： 
	//裁剪区的中心点到裁剪区的endY的距离 加上 裁剪区中心点的偏移量
	private float CalculateStartYOfWindow(){
		// baseClipRegion.w is the clip height, so this is half the height plus the scroll offset's
		// y, the window's top edge in panel space; it leaves out the region's own y.
		return theUIPanel.baseClipRegion .w / 2 + theUIPanel.clipOffset.y;
	}

	/// <summary>
	/// 此函数控制着本 UI 界面的数据刷新。
	/// </summary>
	public void RefreshUI(){

		int currentY = 0;
		//currentY -------------------> 单位：像素
		int currentGroupIndex = 0;	//	考虑到回收使用的情况，UI组件将被划成为若干组处理
		//我们可以认为道具列表一共有 propGroupNum X propGroupSize 个道具组件
		//currentGroupIndex = groupIndex -------------------> 单位：仓
		int currentElementGroupIndexInThisGroup = 0;
		//上面是被分为若干个道具组之一，现在是在这个道具组里面的位置

		if (checkVertical) {

			float y = CalculateStartYOfWindow();
			// Rows sit at negative y, so a window top of -730 with cellHeight 100 gives row 7;
			// scrolling above the list clamps the row to 0.
			currentY = Mathf.FloorToInt (-y / cellHeight);//每个单元格的正常高度是 cellHeight
			currentY = Mathf.Max (currentY, 0);
			// A block is one pool's worth of rows (20 by default), and the remainder is the first
			// visible row's place in it: row 37 is block 1, place 17.
			currentGroupIndex = currentY / (propGroupSize * propGroupNum);
			currentElementGroupIndexInThisGroup = currentY % (propGroupSize * propGroupNum);

		} else if (checkHorizontal) {

			Debug.LogError ("NotImplemented");

		} else {

			Debug.LogError ("FuckingNo");
		}




		if (currentElementGroupIndexInThisGroup > propGroupSize * propGroupNum) {
			Debug.LogError ("WTF");
		}

		// Past three groups into the block the view reaches the next block, so groups 0 and 1 jump
		// ahead: for row 37, pool rows 0–9 show data rows 40–49 and rows 10–19 show 30–39. A place
		// of exactly 15 falls to the next branch.
		if (currentElementGroupIndexInThisGroup > propGroupSize * 3) {

			for(int groupIndex = 0; groupIndex < propGroupNum;groupIndex++) {
				for (int inGroupIndex = 0; inGroupIndex < propGroupSize; inGroupIndex++) {
					int eleDataIndex = groupIndex * propGroupSize + inGroupIndex;
					if (groupIndex == 0 || groupIndex == 1) {
						int y = eleDataIndex + (currentGroupIndex + 1) * propGroupSize * propGroupNum;
						for (int xx = 0; xx < columnLimit; xx++) {
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							// Keeps the prop's z and places it at column × cellWidth, -row ×
							// cellHeight.
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else if (groupIndex == 2 || groupIndex == 3) {
						int y = eleDataIndex + (currentGroupIndex) * propGroupSize * propGroupNum;
						for (int xx = 0; xx < columnLimit; xx++) {
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else {
						Debug.LogError ("WTF");
					}
				}
			}

			
		} else if (currentElementGroupIndexInThisGroup > propGroupSize * 2) {

			for(int groupIndex = 0; groupIndex < propGroupNum;groupIndex++) {
				for (int inGroupIndex = 0; inGroupIndex < propGroupSize; inGroupIndex++) {
					
					int eleDataIndex = groupIndex * propGroupSize + inGroupIndex;
					// 第一组数据
					if (groupIndex == 0) {
						for (int xx = 0; xx < columnLimit; xx++) {
							int y = eleDataIndex + (currentGroupIndex + 1) * propGroupSize * propGroupNum;
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else if (groupIndex == 1  || groupIndex == 2 || groupIndex == 3) {
						for (int xx = 0; xx < columnLimit; xx++) {
							int y = eleDataIndex + currentGroupIndex * propGroupSize * propGroupNum;
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else {
						Debug.LogError ("WTF");
					}
				}
			}

		} else if (currentElementGroupIndexInThisGroup > propGroupSize * 1) {

			for(int groupIndex = 0; groupIndex < propGroupNum;groupIndex++) {
				for (int inGroupIndex = 0; inGroupIndex < propGroupSize; inGroupIndex++) {
					int eleDataIndex = groupIndex * propGroupSize + inGroupIndex;
					if (groupIndex == 0 || groupIndex == 1 || groupIndex == 2 || groupIndex == 3) {
						for (int xx = 0; xx < columnLimit; xx++) {
							int y = eleDataIndex + currentGroupIndex * propGroupSize * propGroupNum;
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else {
						Debug.LogError ("WTF");
					}
				}
			}

		} else if (currentElementGroupIndexInThisGroup >= propGroupSize * 0) {
			for(int groupIndex = 0; groupIndex < propGroupNum;groupIndex++) {
				for (int inGroupIndex = 0; inGroupIndex < propGroupSize; inGroupIndex++) {
					int eleDataIndex = groupIndex * propGroupSize + inGroupIndex;
					if (groupIndex == 0 || groupIndex == 1 || groupIndex == 2) {
						for (int xx = 0; xx < columnLimit; xx++) {
							int y = eleDataIndex + currentGroupIndex * propGroupSize * propGroupNum;
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else if (groupIndex == 3) {
						for (int xx = 0; xx < columnLimit; xx++) {
							int y = eleDataIndex + ((currentGroupIndex - 1)) * propGroupSize * propGroupNum;
							Vector3 tempV3 = this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition;
							this.propObejctArray [eleDataIndex * columnLimit + xx].gameObject.transform.localPosition = new Vector3 (xx * cellWidth, y * (-cellHeight), tempV3.z);
							this.propObejctArray [eleDataIndex * columnLimit + xx].RelatedPropData = this.GetPropDataInArray (y * columnLimit + xx);
						}
					} else {
						Debug.LogError ("WTF");
					}
				}
			}
		} else {
			Debug.LogError("WTF");
		}


		// Runs after every rebind, so the bar follows the current clip position.
		ReCalculateScrollBar ();
	}

	private void ReCalculateScrollBar(){
		// 不要被那些定义名字搞混了。
		// 其实不管前面定义的是什么方向什么的东西，它做的事其实只有两件：
		// 第一件事情是：它移动它所管理的列表。使得能看到它的列表的那部分内容能滚
		// 第二件事情是： 它会调整滚动条的比例。

		if (checkVertical) {
			
			Vector2 viewSize = new Vector2(0,0);	//UI界面的size
			// The content grows downward, so its height is stored as a negative value.
			Vector2 contentSize = new Vector2(0, -cellHeight * propDataArray.Length); //道具列表的size
			
			Vector4 baseClip = theUIPanel.baseClipRegion + new Vector4 (theUIPanel.clipOffset.x, theUIPanel.clipOffset.y, 0f, 0f);  //当前裁剪区， 裁剪区大于这个值的东西不能被我们看到
			float hiddenPartY = baseClip.w * 0.5f;	// 当前裁剪区的限制位置是 baseClip.w。 裁剪区的坐标是和界面的坐标相反的。所以要乘以 0.5。应该会还有一个偏移值，需要减去一个偏移值。
			// The clip's bottom edge minus the content's bottom gives the pixels hidden below the
			// view; the next line gives the pixels hidden above its top edge.
			float overstepBottomPart = baseClip.y - hiddenPartY - contentSize.y;	//这个是被隐藏的箭头以下的部分的 size。 因为此值为负值， 我们把它取出来。 baseClip.y 和 contentSize.y 分别是坐标和尺寸。
			float overstepTopPart = viewSize.y - hiddenPartY - baseClip.y; //同上。被隐藏的箭头以上的部分的size
			float contentSizeY = viewSize.y - contentSize.y;	//界面尺寸和列表尺寸之和
			// With 10 rows of 100 px and a 400 px clip centred at -400, 400 px are hidden below
			// and 200 above. That gives 0.4 and 0.2, a bar size of 0.4 and a value of 1 - 0.4/0.6
			// ≈ 0.33.
			overstepBottomPart = Mathf.Clamp01 (overstepBottomPart / contentSizeY);
			overstepTopPart = Mathf.Clamp01 (overstepTopPart / contentSizeY);
			float overstepPartSize = overstepBottomPart + overstepTopPart;
			// Setting the bar can raise onChange; the flag keeps OnVerticalBar from feeding these
			// values back as a scroll.
			mIgnoreCallbacks = true;

			if (verticalScrollBar != null) {
				verticalScrollBar.barSize = 1f - overstepPartSize;
				// When nothing is hidden the value is pinned to 0 instead of dividing by a
				// near-zero sum.
				verticalScrollBar.value = overstepPartSize > 0.001f ? 1f - overstepBottomPart / overstepPartSize : 0f;
			}
			mIgnoreCallbacks = false;
		} else if (checkHorizontal) {
			Debug.LogError ("Not Implemented");
		} else {
			Debug.LogError ("WTF");
		}
	}
	
	private void OnHorizontalBar () {
		Debug.LogError ("NotImplemented");
	}
	
	void OnVerticalBar () {
		if (!mIgnoreCallbacks) {
			// A missing bar contributes 0 for its axis.
			float x = horizontalScrollBar != null ? horizontalScrollBar.value : 0f;
			float y = verticalScrollBar != null ? verticalScrollBar.value : 0f;
			UpdatePosition(x,y);
		}
	}
	
	private void UpdatePosition(float x,float y) {
		if (checkVertical) {

		} else if (checkHorizontal) {
			Debug.LogError ("NotImplemented");
		} else {
			Debug.LogError ("WTF");
		}
	}
	
	private bool mIgnoreCallbacks;


	/// <summary>
	/// 仅限官方参考代码使用
	/// </summary>
	/// <param name="num">Number.</param>
	public void CreateProp(int num){

		// The pool size comes from the group settings and the column count.
		this.propObejctArray = new ImprovedUICustomProp[this.propGroupSize * this.propGroupNum * this.columnLimit];
		// Children are collected first, because unparenting inside a GetChild loop would shift the
		// indices.
		List<Transform> tempChildren = new List<Transform>();
		for(int i =0; i < this.gameObject.transform.childCount; i++){
			Transform child = this.gameObject.transform.GetChild(i); 
			tempChildren.Add(child);
		}
		for (int i = 0; i < tempChildren.Count; i++) {
			// Unparenting takes each old child out of the hierarchy at once, since Destroy only
			// takes effect later in the frame.
			tempChildren [i].parent = null;
			Destroy(tempChildren[i].gameObject);
		}

		for (int i = 0; i < this.propGroupSize * this.propGroupNum * this.columnLimit; i++) {
			GameObject go = GameObject.Instantiate (this.propPrefab) as GameObject;
			go.name = string.Format ("Prop{0}", i);
			go.transform.parent = this.transform;
			go.transform.localPosition = new Vector3 (0, 0, 0);
			go.transform.localScale = new Vector3 (1, 1, 1);
			this.propObejctArray [i] = go.GetComponent<ImprovedUICustomProp>();
			this.propObejctArray [i].thePropRoot = this;
		}
		// Subclasses finish setting up the new pool before the first RefreshUI. RefreshUI also
		// needs propDataArray, because the scroll bar step reads its Length, and this class never
		// assigns it.
		this.AfterCreateCustomProp ();
		this.RefreshUI ();
	}

	public abstract void OnPropClicked(string clickedBtnName, ImprovedUICustomProp clickedProp);

	protected abstract void AfterCreateCustomProp();



}
