/*
 * Loads guide story lines and guide steps from two proto tables and groups each table's rows by ID
 * into lists, keeping load order. Init must run before the getters, which hand out the stored
 * lists themselves. For an unknown ID they log an error and return an empty list. GetGuideConfig
 * also clears each step's alreadyTriggered flag before returning, so every fetch starts the
 * guide's steps untriggered.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class GuideConfigManager : ProtoBase {
    public static Dictionary<int, List<STORY_ITEM>> StoryDict = new Dictionary<int, List<STORY_ITEM>>();
    public static Dictionary<int, List<GUIDE_ITEM>> GuideDict = new Dictionary<int, List<GUIDE_ITEM>>();

    public static void Init() {
        ReadData();
    }

    private static void ReadData() {
        // Load Story Config
        
        List<m.GuideStoryConfig> storyConfREf = LoadPoto<m.GuideStoryConfig>("GuideStoryConfig");
        for (int i = 0; i < storyConfREf.Count; i++) {
            m.GuideStoryConfig _data = storyConfREf[i];

            // Rows that share an ID append to one list: rows with IDs 5, 5, 7 give StoryDict[5]
            // two items in row order and StoryDict[7] one.
            if (StoryDict.ContainsKey(_data.ID)) {
                StoryDict[_data.ID].Add(new STORY_ITEM(_data));
            } else {
                StoryDict.Add(_data.ID, new List<STORY_ITEM>(){new STORY_ITEM(_data)});
            }
        }

        List<m.GuideConfig> guideConfREf = LoadPoto<m.GuideConfig>("GuideConfig");
        for (int i = 0; i < guideConfREf.Count; i++) {
            m.GuideConfig _data = guideConfREf[i];

            if (GuideDict.ContainsKey(_data.ID)) {
                GuideDict[_data.ID].Add(new GUIDE_ITEM(_data));
            } else {
                GuideDict.Add(_data.ID, new List<GUIDE_ITEM>(){new GUIDE_ITEM(_data)});
            }
        }
    }

    public static List<GUIDE_ITEM> GetGuideConfig(int guideID) {
        if (GuideDict.ContainsKey(guideID)) {
            List<GUIDE_ITEM> ret = GuideDict[guideID];
            // The reset writes to the cached items, so any list a caller got earlier for this ID
            // is reset too.
            for (int i = 0; i < ret.Count; i++) {
                ret[i].alreadyTriggered = false;
            }
            return ret;
        } else {
            Debug.LogError("GetGuideConfig failed guideID = " + guideID);
            // Each miss gets a new empty list, so adding to it does not touch GuideDict.
            return new List<GUIDE_ITEM>();
        }
    }

    public static List<STORY_ITEM> GetStoryConfig(int guideStoryID) {
        if (StoryDict.ContainsKey(guideStoryID)) {
            return StoryDict[guideStoryID];
        } else {
            Debug.LogError("GetStoryConfig failed guideStoryID = " + guideStoryID);
            return new List<STORY_ITEM>() ;
        }
    }

    public class STORY_ITEM {
        public string Icon;
        public string Name;
        public int Pos;
        public string Text;

        public STORY_ITEM(m.GuideStoryConfig c) {
            Icon = c.Icon;
            Name = c.Name;
            Pos = c.Pos;
            Text = c.Text;
        }

        public STORY_ITEM() {

        }

    }

    public class GUIDE_ITEM {
        public int GuideType;
        public int StoryID;
        public string guidePrefabParent;
        public string GuidePrefab;
        public int functionVersionNeeded;
        /// <summary>
        /// This is a runtime flag, not read from config; it starts false here and is cleared again
        /// by GetGuideConfig.
        /// </summary>
        public bool alreadyTriggered;

        public GUIDE_ITEM() {
        }

        public GUIDE_ITEM(m.GuideConfig c) {
            GuideType = c.GuideType;
            StoryID = c.StoryID;
            guidePrefabParent = c.GuidePrefabParent;
            GuidePrefab = c.GuidePrefab;
            functionVersionNeeded = c.FunctionVersionNeeded;
            alreadyTriggered = false;
        }
    }
}
