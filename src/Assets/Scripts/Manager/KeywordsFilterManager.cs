/*
 * Checks and masks banned words in player text using two loaded lists, keywords and separator
 * symbols, through one shared instance. InitData must run first; until then both lists are empty,
 * nothing is reported and text passes through unchanged. Symbols are taken out before matching, so
 * a keyword split up by symbols is still caught.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class KeywordsFilterManager : ProtoBase
{
    private static KeywordsFilterManager sInstance = new KeywordsFilterManager();
    public static KeywordsFilterManager Instance
    {
        get
        {
            return sInstance;
        }
    }

    private List<string> m_keywords = new List<string>();
    private List<string> m_symbols = new List<string>();

    public void InitData()
    {
        // The lists are recreated rather than appended to, so calling InitData again does not
        // duplicate entries.
        m_keywords = new List<string>();
        List<m.KeywordsFilterConfig> keywordsFilterConfigList = LoadPoto<m.KeywordsFilterConfig>("KeywordsFilterConfig");
        for (int i = 0; i < keywordsFilterConfigList.Count; i++)
        {
            string keyword = keywordsFilterConfigList[i].keyword;
            m_keywords.Add(keyword);
        }

        m_symbols = new List<string>();
        List<m.SymbolsConfig> symbolsConfigList = LoadPoto<m.SymbolsConfig>("SymbolsConfig");
        for (int i = 0; i < symbolsConfigList.Count; i++)
        {
            string symbol = symbolsConfigList[i].symbol;
            m_symbols.Add(symbol);
        }
    }

    public bool ContainIllegalityWords(string str)
    {
        // Whole symbol strings are removed from the local copy. For example, the symbol "." turns
        // "b.a.d" into "bad" before the case-insensitive keyword search. Empty entries are
        // skipped.
        foreach (string s in m_symbols)
        {
            if (s.Length > 0 && str.Contains(s))
            {
                str = str.Replace(s, String.Empty);
            }
        }

        foreach (string s in m_keywords)
        {
            if (s.Length > 0 && str.IndexOf(s, StringComparison.OrdinalIgnoreCase) != -1)
            {
                return true;
            }
        }
        return false;
    }

    public string FilterIllegalityWords(string inputString)
    {
        string s = String.Empty;
        FilterIllegalityWords(inputString, out s);
        return s;
    }

    public bool FilterIllegalityWords(string str, out string outStr)
    {
        Dictionary<int, char> symbolIndexDic = new Dictionary<int, char>();
        char[] sourceCharArray = str.ToCharArray();
        List<char> sourcList = new List<char>();
        for (int i = 0; i < sourceCharArray.Length; i++)
        {
            // Each character is tested alone against the symbol list, so only one-character
            // symbols are lifted out here; the index of each is remembered.
            if (m_symbols.Contains(sourceCharArray[i].ToString()))
            {
                symbolIndexDic.Add(i, sourceCharArray[i]);
            }
            else
            {
                sourcList.Add(sourceCharArray[i]);
            }
        }
        bool isReplace = false;
        outStr = new string(sourcList.ToArray());

        foreach (string s in m_keywords)
        {
            if (s.Length > 0 && outStr.IndexOf(s, StringComparison.OrdinalIgnoreCase) != -1)
            {
                // The replacement has the same length as the match, so the recorded symbol
                // positions still line up afterwards.
                outStr = Regex.Replace(outStr, s, GetStarString(s.Length), RegexOptions.IgnoreCase);
                isReplace = true;
            }
        }

        // Indices were recorded in ascending order, so inserting each symbol at its old index
        // rebuilds the original layout. Example: "a.b" with symbol "." and keyword "ab" becomes
        // "ab", then "**", then "*.*".
        foreach (KeyValuePair<int, char> keyValuePair in symbolIndexDic)
        {
            outStr = outStr.Insert(keyValuePair.Key, keyValuePair.Value.ToString());
        }
        

        // True when at least one keyword was masked.
        return isReplace;
    }

    private string GetStarString(int len)
    {
        string s = String.Empty;
        for (int i = 0; i < len; i++)
        {
            s += "*";
        }
        return s;
    }
}
