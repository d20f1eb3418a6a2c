/*
 * Builds a static lookup from unit ID to unit name string out of the records LoadPoto returns for
 * "GStringUnitConfig". Init fills the dictionary, and GetStringUnitNameConfig then reads it and
 * never returns null.
 */
using System.Collections.Generic;
using UnityEngine;
using m;

public class GStringUnitConfigManager : ProtoBase {
    public static Dictionary<int, GStringUnitConfig> GStringUnitConfigDic = new Dictionary<int, GStringUnitConfig>();
    public class GStringUnitConfig
    {
        public int GStringUnitID;
        public string GStringUnitString;

        public GStringUnitConfig(m.GStringUnitConfig s)
        {
            this.GStringUnitID = s.UnityID;
            this.GStringUnitString = s.UnitNameString;
        }

        public GStringUnitConfig()
        {
            GStringUnitID = -1;
            GStringUnitString = "River";
        }
    }

    public static void Init()
    {
        ReadData();
    }

    private static void ReadData()
    {
        List<m.GStringUnitConfig> _list = LoadPoto<m.GStringUnitConfig>("GStringUnitConfig");
        for (int i = 0; i < _list.Count; ++i)
        {
            m.GStringUnitConfig _data = _list[i];

            GStringUnitConfig _config = new GStringUnitConfig(_data);
            // Entries are keyed by UnityID, and Dictionary.Add throws on a repeated ID. The
            // dictionary is never cleared, so running Init a second time adds the same IDs again
            // and throws.
            GStringUnitConfigDic.Add(_config.GStringUnitID, _config);
        }
    }

    public static GStringUnitConfig GetStringUnitNameConfig(int inputStringUnitID) {
        if(GStringUnitConfigDic.ContainsKey(inputStringUnitID)) {
            return GStringUnitConfigDic[inputStringUnitID];
        }else{
            // An unknown ID gets a new fallback with ID -1 and string "River", built on each call
            // and not stored.
            return new GStringUnitConfig();
        }
    }
}
