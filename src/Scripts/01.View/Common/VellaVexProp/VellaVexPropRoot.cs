/*
 * Shows a long scrolling grid of props using only a few reused rows. Init builds a ring of
 * panelSpan + 3 row nodes sized from the panel's clip region. ApplyInfo takes the data array,
 * places two dock objects at the first and last rows, and fills the ring from row 0. Each frame,
 * Update turns the panel's clip offset into a row index. When that index changes, RefreshUI moves
 * nodes from one end of the ring to the other and gives them the rows coming into range, with
 * firstNode left on the lowest filled row. Start and ApplyInfo both call Init, but the ring is
 * built once.
 */
using UnityEngine;

/// <summary>
/// Payload for one prop; ApplyInfo takes an array of these, laid out oneLineLimitNum per row.
/// </summary>
public class VellaVexPropData
{
	public VellaVexPropData ()
	{
	}
}

/// <summary>
/// 道具列表根部脚本
/// </summary>
public class VellaVexPropRoot : MonoBehaviour {

	/// <summary>
	/// Picks cellOffset in Init: topLeft adds nothing, center adds half a cell on both axes.
	/// </summary>
	public enum CellPivot
	{
		topLeft,
		center
	}

	public UIPanel theUIPanel;  // 控制container的panel, 道具列表的可见范围来自于此
	public VellaVexProp propPrefab;  // 道具的预制体 
	public int cellWidth; // 每个道具的宽度
	public int cellHeight;  // 每个道具的高度 
	public int oneLineLimitNum;  // 每行限制的数量
	
	protected VellaVexPropData[] propDataArray; // 数据容器

	#region 卡牌列表移动相关服务。
	/// <summary>
	/// The list is circular: the last node's nextNode is firstNode and firstNode.prevNode is the
	/// last node, so RefreshUI can rotate nodes without relinking.
	/// </summary>
	protected VellaVexPropNode firstNode;  //构成双向链表的第一个节点
	private int nodeNum; // 节点数量
	private int panelSpan; // Panel下可以全部容纳下的组的数量
	public CellPivot cellPivot = CellPivot.center;  // 一个卡牌节点处于的位置是左上角还是中心点
	/// <summary>
	/// Index of the last data row, set in ApplyInfo and 0 before it runs.
	/// </summary>
	private int maxOverlay ;  // 最大的可以叠加上去的层数
	private Vector2 cellOffset ;  // 一个组件的偏移值 
	#endregion


	private Vector3 startPos ; // 初始位置
	private GameObject topGO;   //  void ApplyInfo 中动态生成的头部界限
	private GameObject bottomGO;	
	private bool isVertical ; // 是否是垂直列表

	void Start () {
		Init () ;
	}

	/// <summary>
	/// Start value so the first Update sees a change and refreshes.
	/// </summary>
	private int overlayNum = -100;   // 现在所处的层数
	private int overlayNumNew ;  // UI需要刷新的层数

	public void Update () {

		#region 计算新的现实层数
		if (isVertical) {
			// The sign flip makes the row count grow as clipOffset.y goes negative; clipOffset.y
			// -250 with cellHeight 100 gives floor(2.5) = 2.
			overlayNumNew = Mathf.FloorToInt(-theUIPanel.clipOffset.y / cellHeight);
		} else {
			overlayNumNew = Mathf.FloorToInt(theUIPanel.clipOffset.x / cellWidth);
		}
		#endregion

		if (overlayNum != overlayNumNew) {
			overlayNum = overlayNumNew;
			RefreshUI (overlayNumNew);
		}

	}

	private void RefreshUI(int overlayNumTemp) {
		int firstOverlay,propNum,tempInt;
		VellaVexPropNode tempPropNode;

		if (isVertical) {
			Vector3 pos = firstNode.propList [0].transform.localPosition;
			// Reads firstNode's row back from its first prop's position; the cast happens before
			// the integer division. With cellHeight 100 and center pivot, y -350 gives (350 - 50)
			// / 100 = 3.
			firstOverlay = (int)(-pos.y - cellOffset.y * cellHeight) / cellHeight;
		} else {
			firstOverlay = (int)(firstNode.propList [0].transform.localPosition.x - cellOffset.x * cellWidth) / cellWidth;
		}
		// The ring should start one row before the visible row, so a gap of 1 moves nothing and a
		// gap of 0 moves one node back.
		propNum = overlayNumTemp - firstOverlay;
		// 如果是负值，说明需要把前面的保护节点挪到最前面
		if (propNum < 1) {
			// Example: firstOverlay 5 and new row 3 give 3 moves, filling rows 4, 3 and 2 from the
			// tail.
			propNum = -propNum + 1;
			for (int i = 0; i < propNum; i++) {
				tempInt = firstOverlay - 1 - i;
				// Row 0 is the top; stop instead of showing negative rows.
				if(tempInt < 0) {
					break;
				}
				// The tail node becomes the new head.
				tempPropNode = firstNode.prevNode;
				tempPropNode.UpdatePosition (cellWidth, cellHeight, tempInt, cellOffset, isVertical);
				tempPropNode.ApplyPropData (propDataArray, (firstOverlay - 1 - i) * oneLineLimitNum, oneLineLimitNum);
				firstNode = tempPropNode;
			}
		} else {
			// Example: firstOverlay 2, new row 5, panelSpan 4 gives two moves; the ring covered
			// rows 2 to 8, the head nodes go to rows 9 and 10, and firstNode ends on row 4.
			propNum--;
			for (int i = 0; i < propNum; i++) {
				// firstOverlay + panelSpan + 3 is the row just past the ring's current last row,
				// because the ring spans panelSpan + 3 rows.
				tempInt = firstOverlay + panelSpan + 3 + i;
				// Nothing goes past the last data row; the remaining nodes keep their old rows.
				if(tempInt > maxOverlay) {
					break;
				}
				tempPropNode = firstNode;
				tempPropNode.UpdatePosition (cellWidth, cellHeight, firstOverlay + panelSpan + 3 + i, cellOffset, isVertical);
				tempPropNode.ApplyPropData (propDataArray, (firstOverlay + panelSpan + 3 + i) * oneLineLimitNum, oneLineLimitNum);
				firstNode = tempPropNode.nextNode;
			}
		}

	}



	/// <summary>
	/// 把数据传过来, 开始处理
	/// </summary>
	/// <param name="dataList">Data list.</param>
	public void ApplyInfo(VellaVexPropData[] dataList)
	{
		// Builds the ring on the first call only.
		Init() ;

		propDataArray = dataList;
		// Ceiling division minus one: 10 items at 4 per row give (9 + 4) / 4 - 1 = 2; an empty
		// array gives -1.
		maxOverlay = (propDataArray.Length - 1 + oneLineLimitNum) / oneLineLimitNum -1;

		// Two prefab copies at the first and last rows mark the whole list's extent, while only
		// nodeNum rows hold real props.
		DockPoint (true);
		DockPoint (false);

		// Restores the panel position captured in Init and clears its offset before the ring is
		// refilled from row 0.
		theUIPanel.transform.localPosition = startPos;
		theUIPanel.GetComponent<UIScrollView> ().ClearOffset ();
		UpdateNodes (0);
	}

	private void DockPoint(bool top){

		GameObject appeared;
		// Reuses the dock object from an earlier ApplyInfo and creates it only the first time.
		if (top && topGO != null || !top && bottomGO != null) {
			appeared = top ? topGO : bottomGO;
		} else {
			appeared = GameObject.Instantiate (propPrefab.gameObject) as GameObject;
			appeared.name = "Dock" + (top ? "top" : "bottom");
			appeared.transform.parent = transform;
			if (top) {
				topGO = appeared;
			} else {
				bottomGO = appeared;
			}
		}
		if (isVertical) {
			// Along the scroll axis the top dock sits at 0 and the bottom dock at maxOverlay plus
			// the pivot offset. On the other axis both sit one cell outside the row.
			appeared.transform.localPosition = new Vector3 ((-1 + cellOffset.x) * cellWidth, -(top ? 0 : maxOverlay + cellOffset.y) * cellHeight);
		} else {
			appeared.transform.localPosition = new Vector3 ((top ? 0 : maxOverlay + cellOffset.x) * cellWidth, (1 + cellOffset.y) * cellHeight);
		}
		appeared.transform.localScale = new Vector3 (1, 1, 1);
		appeared.SetActive (true);

	}

	/// <summary>
	/// 更新节点的内容和位置
	/// </summary>
	/// <param name="overlayTemp">这个节点是叠加在第几层</param>
	private void UpdateNodes (int overlayTemp)
	{
		// Start rows are overlayTemp - 1, so an input of 0 or 1 fills from row 0. The upper clamp
		// keeps the ring from running past maxOverlay.
		if (overlayTemp < 1) {
			overlayTemp = 1;
		} else if (overlayTemp > (maxOverlay - panelSpan)) {
			overlayTemp = maxOverlay - panelSpan;
		}
		VellaVexPropNode tempNode = firstNode;
		// Walks the ring once, giving consecutive rows, and stops on returning to firstNode.
		for (int i = 0; ; i++) {
			tempNode.UpdatePosition (cellWidth, cellHeight, overlayTemp + i -1, cellOffset, isVertical);
			tempNode.ApplyPropData (propDataArray, (overlayTemp + i -1) * oneLineLimitNum, oneLineLimitNum);
			tempNode = tempNode.nextNode;
			if (tempNode == firstNode) {
				break;
			}
		}
	}

	private void Init(){
		// Later calls from ApplyInfo return here, so the ring and startPos are set once.
		if (firstNode != null) {
			return;
		}
		startPos = theUIPanel.transform.localPosition;

		isVertical = (theUIPanel.GetComponent<UIScrollView> ().movement == UIScrollView.Movement.Vertical);

		// A non-positive limit comes from the clip size across the scroll axis: clip width 400 and
		// cellWidth 100 give 4 per row.
		if (oneLineLimitNum <= 0) {
			if (isVertical) {
				oneLineLimitNum = (int)theUIPanel.baseClipRegion.z / cellWidth;
			} else {
				oneLineLimitNum = (int)theUIPanel.baseClipRegion.w / cellHeight;
			}
		}
		// 除法上取整
		if (isVertical) {
			// Clip height 450 and cellHeight 100 give (449 + 100) / 100 = 5.
			panelSpan = ((int)theUIPanel.baseClipRegion.w - 1 + cellHeight) / cellHeight;
		} else {
			panelSpan =((int) theUIPanel.baseClipRegion.z - 1 + cellWidth) / cellWidth;
		}
		// Three rows beyond panelSpan, so rows on both sides of the visible range are already
		// filled while scrolling; panelSpan 5 gives 8 nodes.
		nodeNum = panelSpan + 1 + 2;

		VellaVexPropNode tempNode = null;
		for (int i = 0; i < nodeNum; i++) {
			VellaVexPropNode newNode = new VellaVexPropNode ();
			newNode.CreatePropList (i, oneLineLimitNum, propPrefab, transform);
			newNode.prevNode = tempNode;
			newNode.nextNode = null;
			if (i == 0) {
				firstNode = newNode;
			} else {

				tempNode.nextNode = newNode;
			}
			tempNode = newNode;
		}
		// Closes the ring in both directions.
		firstNode.prevNode = tempNode;
		tempNode.nextNode = firstNode;

		switch (cellPivot) {
		case CellPivot.topLeft:
			cellOffset = new Vector2 (0, 0);
			break;
		case CellPivot.center:
			cellOffset = new Vector2 (0.5f, 0.5f);
			break;
		default:
			cellOffset = Vector2.zero;
			break;
		}
	}
}
