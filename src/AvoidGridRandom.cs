/*
 * Builds a random path through cells 1 to 9 in which each step moves to a neighbouring cell not
 * yet on the path. numRandKai picks a random start and lets the recursive helper extend the path
 * through the shared list. If the path dead-ends short of the requested length it starts over,
 * giving up after 101 tries and returning whatever the last try produced.
 */
using System.Collections.Generic;
using UnityEngine;

public class AvoidGridRandom {
    public int inputTotalGridNum = 0;

    /// <summary>
    /// Shared by numRandKai and the recursion; holds the path being built and is replaced on each
    /// attempt.
    /// </summary>
    List<int> finalResult = new List<int>();

    /// <summary>
    /// A count of 0 or less returns an empty list. Random.Range(1, 10) on ints excludes 10, so the
    /// start is 1 to 9. Counts above 9 can never be met and use up all the retries.
    /// </summary>
    public List<int> numRandKai(int totalGridNum) {
        int timeoutIndex = 0;
        finalResult = new List<int>();
        while (finalResult.Count < totalGridNum) {
            finalResult = new List<int>();
            //随机生成第一个点的位置
            int firstGrid = Random.Range(1, 10);
            finalResult.Add(firstGrid);
            numRandKaiRecur(totalGridNum - 1);
            timeoutIndex++;
            if (timeoutIndex > 100) {
                break;
            }
        }
        return finalResult;
    }

    /// <summary>
    /// Appends one unvisited neighbour of the last cell per level; with no free neighbour it stops,
    /// leaving the path short for numRandKai to retry. E.g. from start 1 the candidates are 2, 4
    /// and 5, and one is picked at random.
    /// </summary>
    void numRandKaiRecur(int totalGridNum) {
        if (totalGridNum == 0) {
            return;
        }
        //上一次的点所在格子为
        int lastGrid = finalResult[finalResult.Count - 1];
        //获取其相邻的点组成的list
        List<int> neighbourList = GetNeighbour(lastGrid);
        //在neighbourList中去除已经存在于finalResult的数字
        RemoveBlistFormAList(neighbourList, finalResult);
        //如果其相邻的点都走过了那么就失败了
        if (neighbourList.Count > 0) {
            int listIndex = Random.Range(0, neighbourList.Count);
            finalResult.Add(neighbourList[listIndex]);
            numRandKaiRecur(totalGridNum - 1);
        }
    }

    #region 检测待选格子是否符合规定
    //不能经过回去
    //不能超过一个线段
    //只能在合理的相邻格子中选择
    List<int> GetNeighbour(int targetNum) {
        // The lists match the eight-way neighbours, diagonals included, of cells numbered row by
        // row in a 3x3 grid; any other number gives an empty list.
        List<int> tempIntList = new List<int>();
        if (targetNum == 1) {
            tempIntList = new List<int> {
                2,
                4,
                5
            };
        }
        else if (targetNum == 2) {
            tempIntList = new List<int> {
                1,
                3,
                4,
                5,
                6
            };
        }
        else if (targetNum == 3) {
            tempIntList = new List<int> {
                2,
                5,
                6
            };
        }
        else if (targetNum == 4) {
            tempIntList = new List<int> {
                1,
                2,
                5,
                7,
                8
            };
        }
        else if (targetNum == 5) {
            tempIntList = new List<int> {
                1,
                2,
                3,
                4,
                6,
                7,
                8,
                9
            };
        }
        else if (targetNum == 6) {
            tempIntList = new List<int> {
                2,
                3,
                5,
                8,
                9
            };
        }
        else if (targetNum == 7) {
            tempIntList = new List<int> {
                4,
                5,
                8
            };
        }
        else if (targetNum == 8) {
            tempIntList = new List<int> {
                4,
                5,
                6,
                7,
                9
            };
        }
        else if (targetNum == 9) {
            tempIntList = new List<int> {
                5,
                6,
                8
            };
        }
        return tempIntList;
    }

    /// <summary>
    /// Mutates AList in place, dropping each cell already on the path.
    /// </summary>
    void RemoveBlistFormAList(List<int> AList, List<int> BList) {
        for (int i = 0; i < BList.Count; i++) {
            if (AList.Contains(BList[i])) {
                AList.Remove(BList[i]);
            }
        }
    }
    #endregion
}
