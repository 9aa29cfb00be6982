/*
 * Loads CSV tables into typed row objects and caches them, then builds lookup indexes over them
 * for strings, NPCs, scenes, talents and skills. getCsvReader fetches a file's bytes,
 * convertToEntity turns each data row into an entity through csvReaderToEntity, and GetDict or
 * GetSIdDict cache the result by table name the first time a table is asked for. The Get,
 * TryGetValue and ContainsKey lookups, and every helper below them, go through those two caches.
 * The scene-door and scene-instance indexes are filled only by Init, while the NPC, talent,
 * skill-id, string-id and merged-stage indexes are built on their first query. Skill rows are
 * found by id arithmetic: a level row is skill id * 100 + level - 1, and a stage row is that level
 * id * 10 + stage - 1.
 */
using UnityEngine;
using System.Collections.Generic;
using LumenWorks.Framework.IO.Csv;
using System.IO;
using System;
using LitJson;

/// <summary>
/// Reached as LSingleton&lt;MCsv&gt;.Instance, so every cache below is shared by all callers for
/// the life of that instance.
/// </summary>
public class MCsv : LSingleton<MCsv>
{
    public const uint WorldSenceId = 1;

    /// <summary>
    /// Maps table name to a Dictionary&lt;uint, ECsvBase&gt;, stored as object. A table that fails
    /// to load is cached as an empty dictionary, so its error is logged once and the file is not
    /// read again.
    /// </summary>
    private Dictionary<string, System.Object> mECsvDicUInt = new Dictionary<string, System.Object>();
    /// <summary>
    /// Maps table name to a Dictionary&lt;string, ECsvBase&gt; for tables whose rows carry a sid;
    /// missing tables are cached as empty, just as in mECsvDicUInt.
    /// </summary>
    private Dictionary<string, System.Object> mECsvDicStr = new Dictionary<string, System.Object>();
    /// <summary>
    /// Built by StrByIntId from the String table, holding only rows whose intId is nonzero.
    /// </summary>
    private Dictionary<int, ECsvString> id2String = new Dictionary<int, ECsvString>();
    /// <summary>
    /// Maps scene id to NPC type to NPC ids; built from the NPC table on the first GetNpc_BySence
    /// call.
    /// </summary>
    private Dictionary<uint, Dictionary<ENpcType, List<uint>>> mSceneNpcList = new Dictionary<uint, Dictionary<ENpcType, List<uint>>>();
    /// <summary>
    /// Filled by Init, keyed by instance id / 10 and then by degree, with the instance id as the
    /// value.
    /// </summary>
    private Dictionary<uint, Dictionary<EStageDegree, uint>> mSceneInstance = new Dictionary<uint, Dictionary<EStageDegree, uint>>();
    /// <summary>
    /// Filled by Init, keyed by a scene's enter_id, each list sorted by stage number.
    /// </summary>
    private Dictionary<uint, List<NoToScene>> mEnterDoorScene = new Dictionary<uint, List<NoToScene>>();
    /// <summary>
    /// Maps job to its talent rows; built by the first JobToTalents call and not reset by Clear.
    /// </summary>
    private Dictionary<int, List<ECsvTalent>> mJobToTalents = new Dictionary<int, List<ECsvTalent>>();
    /// <summary>
    /// Merged stage lists from IdAndLvToStages, keyed by the packed id-and-level number that method
    /// computes.
    /// </summary>
    private Dictionary<long, List<ECsvSkillStage>> mIdAndLvToInfos = new Dictionary<long, List<ECsvSkillStage>>();
    /// <summary>
    /// Maps job to skill type to skill ids; built by the first GetSkill_ByJobType call.
    /// </summary>
    private Dictionary<uint, Dictionary<SkillType, List<uint>>> mJobKindToIds = new Dictionary<uint, Dictionary<SkillType, List<uint>>>();

    /*
     * Clear any cached data
     */
    public void Clear()
    {
        // Only the derived indexes are emptied here; the table caches, id2String and mJobToTalents
        // keep their contents. Init must run again afterwards, because nothing else refills
        // mSceneInstance and mEnterDoorScene.
        mIdAndLvToInfos.Clear();
        mJobKindToIds.Clear();
        mSceneNpcList.Clear();
        mSceneInstance.Clear();
        mEnterDoorScene.Clear();
    }

    public void CleanDictCache() {
	}

	//----------------------------------------
    // 取得某种Csv的读取器
    //----------------------------------------
	CsvReader getCsvReader(string name, string location)
    {
        // With a location, the path is location + name + ".csv" through
        // QueryResourceAndReportError; without one, QueryCSV looks up name + ".csv". A failed
        // query returns null before any reader is made.
        byte[] @byte = null;
        if(location != null)
        {
            if (!FileList.QueryResourceAndReportError(location + name + ".csv", out @byte))
                return null;
        }
        else
        {
            if (!FileList.QueryCSV(name + ".csv", out @byte))
                return null;
        }

        if (@byte != null)
        {
            MemoryStream ms = new MemoryStream(@byte);
            StreamReader sr = new StreamReader(ms);
            // The true argument tells the LumenWorks reader that the first line holds headers, so
            // GetFieldHeaders returns that line and ReadNextRecord starts at the next one.
            return new CsvReader(sr, true);
        }
        else
        {
            LUtil.LogError("Csv read failed: " + name);
            return null;
        }
    }

    /// <summary>
    /// Builds one entity from the reader's current record, where headers[i] is the column's header
    /// text. Plain columns go straight to SetField. Array and dictionary columns are first gathered
    /// into lists grouped by the second '_' segment of their header, and are applied only after
    /// every column has been read.
    /// </summary>
    T csvReaderToEntity<T>(CsvReader csvReader, string name, string[] headers) where T : ECsvBase, new()
    {
        object data;
        string value, type;
        Dictionary<string, List<System.Object>> jsonListDict = new Dictionary<string, List<System.Object>>();
        Dictionary<string, List<System.Object>> jsonMapKeysDict = new Dictionary<string, List<System.Object>>();
        Dictionary<string, List<System.Object>> jsonMapValuesDict = new Dictionary<string, List<System.Object>>();
        T entity = new T();
        for (int i = 0; i < csvReader.FieldCount; i++)
        {
            type = headers[i];
            if (ECsvBase.SkipField(type))
                continue;
            value = csvReader[i];
            data = null;
            // An empty cell leaves data null, and that null is still passed on, so the entity
            // receives it rather than skipping the field.
            if (!String.IsNullOrEmpty(value))
            {
                if (ECsvBase.JsonValue(value))
                {
                    try
                    {
                        // If the JSON does not parse, the error is logged with the table name, the
                        // row's first cell and the header, and data stays null.
                        data = JsonMapper.ToObject(value);
                    }
                    catch (Exception e)
                    {
                        LUtil.LogError(e.Message + "\n----" + name + "----id:" + csvReader[0] + "    " + headers[i] + ":" + value); ;
                    }
                }
                else
                {
                    // A leading backslash is stripped and the remainder kept as plain text, so a
                    // cell of "\abc" becomes "abc".
                    if (value[0] == '\\')
                    {
                        value = value.Remove(0, 1);
                    }
                    data = value;
                }
            }

            if (ECsvBase.LineArray(type))
            {
                // For a header that splits into parts such as p, k and 1, the key is "k". Every
                // matching column sharing that key appends its cell, in column order, to one list.
                string[] csv = type.Split('_');
                if (csv != null && csv.Length > 1)
                {
                    string key = csv[1];
                    List<System.Object> jsonList = null;
                    if (jsonListDict.TryGetValue(key, out jsonList) == false)
                    {
                        jsonListDict[key] = jsonList = new List<System.Object>();
                    }
                    jsonList.Add(data);
                }
            }else if (ECsvBase.LineDictKey(type))
            {
                string[] csv = type.Split('_');
                if (csv != null && csv.Length > 1)
                {
                    string key = csv[1];
                    List<System.Object> jsonList = null;
                    if (jsonMapKeysDict.TryGetValue(key, out jsonList) == false)
                    {
                        jsonMapKeysDict[key] = jsonList = new List<System.Object>();
                    }
                    jsonList.Add(data);
                }
            }
            else if (ECsvBase.LineDictValue(type))
            {
                string[] csv = type.Split('_');
                if (csv != null && csv.Length > 1)
                {
                    string key = csv[1];
                    List<System.Object> jsonList = null;
                    if (jsonMapValuesDict.TryGetValue(key, out jsonList) == false)
                    {
                        jsonMapValuesDict[key] = jsonList = new List<System.Object>();
                    }
                    jsonList.Add(data);
                }
            }
            else
            {
                entity.SetField(type, data);
            }
        }

        // Each gathered list becomes one array field, named by its key.
        if (jsonListDict.Count > 0)
        {
            foreach(var v in jsonListDict)
            {
                entity.SetFieldArray(v.Key, v.Value);
            }
        }
        if (jsonMapKeysDict.Count > 0 )
        {
            // Key lists and value lists are paired by their shared key. When the number of key
            // groups differs from the number of value groups, only the mismatch is logged and no
            // dictionary field is set.
            if (jsonMapKeysDict.Count == jsonMapValuesDict.Count)
            {
                foreach (var v in jsonMapKeysDict)
                {
                    entity.SetFieldDict(v.Key, v.Value, jsonMapValuesDict[v.Key]);
                }
            }
            else
            {
                LUtil.LogError(name + "----Dict not Eq:" + jsonMapKeysDict.Count + " / " + jsonMapValuesDict.Count);
            }
        }
        return entity;
    }

    /// <summary>
    /// Returns a Dictionary&lt;uint, ECsvBase&gt; when any row lacks a sid; otherwise it returns a
    /// Dictionary&lt;string, ECsvBase&gt; when any row has one. It returns null for an unreadable
    /// file, a header-less file or a file with no usable rows. A table whose rows mix both kinds
    /// yields only its uint dictionary.
    /// </summary>
    object convertToEntity<T>(string name, string location, bool reportDuplicatedID) where T : ECsvBase, new()
    {
        CsvReader csvReader = getCsvReader(name, location);

        if (csvReader == null)
            return null;

        if (csvReader.FieldCount > 0)
        {
            Dictionary<uint, ECsvBase> dataDict = new Dictionary<uint, ECsvBase>();
            Dictionary<string, ECsvBase> dataSIdDict = new Dictionary<string, ECsvBase>();
            string[] headers = csvReader.GetFieldHeaders();
            while (csvReader.ReadNextRecord())
            {
                string title = csvReader[0];
                // Rows with an empty first cell, or whose first cell LineTitle or LineType match,
                // are treated as non-data lines and skipped.
                if (String.IsNullOrEmpty(title)||ECsvBase.LineTitle(title)||ECsvBase.LineType(title))
                    continue;

                T data = csvReaderToEntity<T>(csvReader, name, headers);
                if (data.sid != null)
                {
                    // sid 优先
                    if (!dataSIdDict.ContainsKey(data.sid))
                    {
                        dataSIdDict[data.sid] = data;
                    }
                    else
                    {
                        if(reportDuplicatedID)LUtil.LogError(name + "  has same sid:" + data.sid + " _ " + title);
                    }
                }
                else
                {
                    if (!dataDict.ContainsKey(data.id))
                    {
                        dataDict[data.id] = data;
                    }
                    else
                    {
                        if (reportDuplicatedID)LUtil.LogError(name + "  has same id:" + data.id + " _ " + title);
                    }
                }
            }
            if (dataDict.Count > 0)
                return dataDict;
            if (dataSIdDict.Count > 0)
                return dataSIdDict;

        }
        else
        {
            // 可能是CSV文件为空
        }
        return null;
    }

    /// <summary>
    /// Falls back to the type's own name when no table name is given. ECsvLine has no table of its
    /// own, so calling it without a name is logged as an error, yet the type name is still
    /// returned.
    /// </summary>
    static string getTableName<T>(string tableName) where T : ECsvBase, new()
    {
        string getName = tableName;
        if (tableName == null)
        {
            Type t = typeof(T);
            getName = t.Name;
            if (t == typeof(ECsvLine))
            {
                Debug.LogError("error !!! tableName is null, ECsvLine Type please input tableName!!!");
            }
        }
        return getName;
    }

    /// <summary>
    /// Lazy loader for tables keyed by uint id, and the result is never null. The location argument
    /// only matters on the first load, because later calls hit the cache by name whatever location
    /// they pass.
    /// </summary>
    public Dictionary<uint, ECsvBase> GetDict<T>(string tableName = null, string location = null) where T : ECsvBase, new()
    {
        string getName = getTableName<T>(tableName);
        object obj = null;
        // 尝试获取缓存
        if (mECsvDicUInt.TryGetValue(getName, out obj) == false)
        {
            // 获取文件名的原始字段.
            string fname = getName;
            if (tableName == null)
            {
                // Without an explicit name, the first four characters of the type name are dropped
                // to get the file name, so ECsvNpc reads "Npc.csv" and ECsvSkillLv reads
                // "SkillLv.csv".
                fname = getName.Substring(4, getName.Length - 4);
            }
            // The "as" cast yields null for a table that parsed as sid-keyed, so such a table is
            // reported as not found here and cached as empty.
            obj = convertToEntity<T>(fname, location, true) as Dictionary<uint, ECsvBase>;

            if (obj!=null)
            {
                mECsvDicUInt[getName] = obj;
                return obj as Dictionary<uint, ECsvBase>;
            }
            else
            {
                obj = new Dictionary<uint, ECsvBase>();
                mECsvDicUInt[getName] = obj;
                LUtil.LogError(" table " + (tableName == null ? getName : tableName) + " not found!!!");
                return obj as Dictionary<uint, ECsvBase>;
            }
        }
        else
            return obj as Dictionary<uint, ECsvBase>;
    }

    /// <summary>
    /// Same lazy caching as GetDict, but for sid-keyed tables, always read without a location.
    /// reportDuplicatedID only takes effect on the load that fills the cache.
    /// </summary>
    public Dictionary<string, ECsvBase> GetSIdDict<T>(string tableName = null, bool reportDuplicatedID = true) where T : ECsvBase, new()
	{
        string getName = getTableName<T>(tableName);
        object obj = null;
        // 尝试获取缓存
        if (mECsvDicStr.TryGetValue(getName, out obj) == false)
        {
            // 获取文件名的原始字段.
            string fname = getName;
            if (tableName == null)
            {
                fname = getName.Substring(4, getName.Length - 4);
            }
            obj = convertToEntity<T>(fname, null, reportDuplicatedID) as Dictionary<string, ECsvBase>;

            if (obj != null)
            {
                mECsvDicStr[getName] = obj;
                return obj as Dictionary<string, ECsvBase>;
            }
            else
            {
                obj = new Dictionary<string, ECsvBase>();
                mECsvDicStr[getName] = obj;
                LUtil.LogError(" table " + (tableName == null ? getName : tableName) + " not found!!!");
                return obj as Dictionary<string, ECsvBase>;
            }
        }
        else
            return obj as Dictionary<string, ECsvBase>;
    }

    //
    // 尝试从列表这取特定ID的信息,不存在则返回空
    //
    public T Get<T>(uint id, bool warning = true) where T : ECsvBase, new()
    {
        // Uses the type-derived table name, so a row type that needs an explicit table name, such
        // as ECsvLine, cannot be read this way. A missing id returns null, with a warning when
        // warning is true.
        Dictionary<uint, ECsvBase> data = GetDict<T>();
        if (data == null)
            return new T();

        ECsvBase csv = null;
        if (data.TryGetValue(id, out csv))
        {
            return csv as T;
        }
        else
        {
            if (warning)
            {
                LUtil.LogWarning(typeof(T).Name + " Csv Can't Find ID:" +id);
            }
            return default(T);
        }
    }

    /// <summary>
    /// Same lookup as Get without any logging. On a miss, value is null and the result is false.
    /// </summary>
    public bool TryGetValue<T>(uint id, out T value) where T : ECsvBase, new()
    {
        Dictionary<uint, ECsvBase> data = GetDict<T>();
        ECsvBase csv = null;
        if (data.TryGetValue(id, out csv))
        {
            value = csv as T;
            return true;
        }
        else
        {
            value = default(T);
            return false;
        }
    }

    public bool ContainsKey<T>(uint id) where T : ECsvBase, new()
    {
        Dictionary<uint, ECsvBase> data = GetDict<T>();
        if (data == null)
            return false;
        return data.ContainsKey(id);
    }

    /// <summary>
    /// String-key form of Get, reading through GetSIdDict. A missing sid returns null, with a
    /// warning when warning is true.
    /// </summary>
    public T Get<T>(string sid, bool warning = true) where T : ECsvBase, new()
    {
        Dictionary<string, ECsvBase> data = GetSIdDict<T>();
        ECsvBase csv = null;
        if (data.TryGetValue(sid, out csv))
        {
            return csv as T;
        }
        else
        {
            if (warning)
            {
                LUtil.LogWarning(typeof(T).Name + " Csv Can't Find ID:" + sid);
            }
            return default(T);
        }
    }

    public bool TryGetValue<T>(string sid, out T value) where T : ECsvBase, new()
    {
        Dictionary<string, ECsvBase> data = GetSIdDict<T>();
        ECsvBase csv = null;
        if (data.TryGetValue(sid, out csv))
        {
            value = csv as T;
            return true;
        }
        else
        {
            value = default(T);
            return false;
        }
    }

    public bool ContainsKey<T>(string id) where T : ECsvBase, new()
    {
        Dictionary<string, ECsvBase> data = GetSIdDict<T>();
        return data.ContainsKey(id);
    }

    public static uint Cost_ShopGril = 1;
    public static uint Cost_Attack = 2;
    public static uint Cost_Defend = 3;
    public static uint Cost_Clear = 10016;
    public static uint Cost_Bless = 10017;

    /// <summary>
    /// A missing cost row yields 0; Get also logs its own warning for it.
    /// </summary>
    public int Cost(uint id)
    {
        ECsvCost csvCost = LSingleton<MCsv>.Instance.Get<ECsvCost>(id);
        if (csvCost == null)
        {
            return 0;
        }
        return csvCost.value;
    }

    /// <summary>
    /// Replaces only "{0}". For example, a stored value "Gold {0}" with replace "5" gives "Gold 5".
    /// A missing key returns "", logging Get's warning and then this one. A call with one string
    /// argument binds to this overload rather than the params one.
    /// </summary>
    public string Str(string key, string replace)
    {
        string str = "";
        ECsvString csvStr = LSingleton<MCsv>.Instance.Get<ECsvString>(key);
        if (csvStr == null)
        {
            LUtil.LogWarning("String Csv key not exist , key = " + key);
            return str;
        }
        str = csvStr.value;
        if (replace != null && replace.Length > 0)
        {
            str = str.Replace("{0}", replace);
        }
        return str;
    }

    /// <summary>
    /// Replaces "{0}" through "{n-1}" in order, each pass working on the output of the pass before.
    /// A replacement text that itself contains "{1}" is therefore rewritten again by the next pass.
    /// </summary>
    public string Str(string key, params string[] replace)
    {
        string str = "";
        ECsvString csvStr = LSingleton<MCsv>.Instance.Get<ECsvString>(key);
        if (csvStr == null)
        {
            LUtil.LogWarning("String Csv key not exist , key = " + key);
            return str;
        }
        str = csvStr.value;
        if (replace != null && replace.Length > 0)
        {
            for (int i = 0; i < replace.Length; i++)
            {
                str = str.Replace("{" + i + "}", replace[i]);
            }
        }
        return str;
    }

    public string StrByIntId(int id, string[] replace = null) {
        
        // The index is filled only while it is empty. If no String row has a nonzero intId, it
        // stays empty and the table is rescanned on every call.
        if (this.id2String.Count == 0) {
            Dictionary<string, ECsvBase> d = LSingleton<MCsv>.Instance.GetSIdDict<ECsvString>("String",true);
            if (null==d) {
                LUtil.LogError("can't find the string config");
                return "";
            }

            foreach(ECsvBase b in d.Values) {
                ECsvString c = (ECsvString) b;
				// An intId of 0 marks a row that has no numeric id. When two rows share an intId,
				// the one enumerated later overwrites the earlier one.
				if(c.intId!=0){
					this.id2String[c.intId]=c;
				}
            }
        }

        ECsvString csvStr = null;
        if (!this.id2String.TryGetValue(id, out csvStr))
        {
            LUtil.LogError("can't find the string id " + id);
            return "";
        }

        string str = csvStr.value;
        if (replace != null && replace.Length > 0)
        {
            for (int i = 0; i < replace.Length; i++)
            {
                str = str.Replace("{" + i + "}", replace[i]);
            }
        }
        return str;
    }

    public string ErrorStr(string key)
    {
        // Looks up ECsvErrorStr by string key. A missing entry logs an error and returns "".
        ECsvErrorStr csvStr = LSingleton<MCsv>.Instance.Get<ECsvErrorStr>(key);
        if (csvStr == null)
        {
            LUtil.LogError("can't find the string config");
            return "";
        }

        return csvStr.value;
    }

    /// <summary>
    /// Walks every skill's level rows for the base stage and the optional second and third stages,
    /// logging any row that is missing or fails its checks. Level rows are numbered from 0 here:
    /// skill id 12 with lvMax 3 checks 1200, 1201 and 1202.
    /// </summary>
    public void CheckSkill()
    {
        LUtil.Log("Start Check Skill CSV");
        Dictionary<uint, ECsvBase> dataSkill = GetDict<ECsvSkill>();
        foreach (ECsvSkill csvSkill in dataSkill.Values)
        {
            // Rows of type Passive are reported as errors in the skill table.
            if (csvSkill.type == SkillType.Passive)
            {
                LUtil.LogError("csvSkill id:" + csvSkill.id + " error type");
            }
            for (uint lv = 0; lv < csvSkill.lvMax; lv++)
            {
                uint lvid = csvSkill.id * 100 + lv;
                ECsvSkillLv csvSkillLv = Get<ECsvSkillLv>(lvid);
                if (csvSkillLv == null)
                {
                    LUtil.LogError("csvSkillLv id:" + lvid + " is null");
                    continue;
                }
                CheckSkillLv(csvSkillLv, false);
            }
            // A stage2Id or stage3Id of 0 means that stage set is absent. Its level rows are
            // checked with isAdd true, which skips the checks applied only to base levels.
            if (csvSkill.stage2Id != 0)
            {
                for (uint lv = 0; lv < csvSkill.stage2LvMax; lv++)
                {
                    uint lvid = csvSkill.stage2Id * 100 + lv;
                    ECsvSkillLv csvSkillLv = Get<ECsvSkillLv>(lvid);
                    if (csvSkillLv == null)
                    {
                        LUtil.LogError("csvSkillLv id:" + lvid + " is null");
                        continue;
                    }
                    CheckSkillLv(csvSkillLv, true);
                }
            }
            if (csvSkill.stage3Id != 0)
            {
                for (uint lv = 0; lv < csvSkill.stage3LvMax; lv++)
                {
                    uint lvid = csvSkill.stage3Id * 100 + lv;
                    ECsvSkillLv csvSkillLv = Get<ECsvSkillLv>(lvid);
                    if (csvSkillLv == null)
                    {
                        LUtil.LogError("csvSkillLv id:" + lvid + " is null");
                        continue;
                    }
                    CheckSkillLv(csvSkillLv, true);
                }
            }
        }
    }

    /// <summary>
    /// Requires level and stageMax to be at least 1. Base levels must also have aiCastDist above
    /// 0.5 and stack of at least 1. Stage row ids are level id * 10 + stage, so level row 1201 with
    /// stageMax 2 checks 12010 and 12011.
    /// </summary>
    public void CheckSkillLv(ECsvSkillLv csvSkillLv, bool isAdd)
    {
        if (csvSkillLv.level < 1)
        {
            LUtil.LogError("csvSkillLv id:" + csvSkillLv.id + " level too small:" + csvSkillLv.level);
        }
        if (csvSkillLv.stageMax < 1)
        {
            LUtil.LogError("csvSkillLv id:" + csvSkillLv.id + " stageMax too small:" + csvSkillLv.stageMax);
        }
        if (!isAdd)
        {
            if (csvSkillLv.aiCastDist <= 0.5f)
            {
                LUtil.LogError("csvSkillLv id:" + csvSkillLv.id + " aiCastDist too small:" + csvSkillLv.aiCastDist);
            }
            if (csvSkillLv.stack < 1)
            {
                LUtil.LogError("csvSkillLv id:" + csvSkillLv.id + " stack too small:" + csvSkillLv.stack);
            }
        }
        for (uint stage = 0; stage < csvSkillLv.stageMax; stage++)
        {
            uint ssid = csvSkillLv.id * 10 + stage;
            ECsvSkillStage csvSkillStage = Get<ECsvSkillStage>(ssid);
            if (csvSkillStage == null)
            {
                LUtil.LogError("csvSkillStage id:" + ssid + " is null");
                continue;
            }
            CheckSkillStage(csvSkillStage);
        }
    }

    /// <summary>
    /// addStage and addTarget must be both zero or both nonzero. A stage with nonzero addStage, or
    /// with a mismatched pair, is logged as needed and then checked no further.
    /// </summary>
    public void CheckSkillStage(ECsvSkillStage csvSkillStage)
    {
        bool skip = false;
        if (csvSkillStage.addStage == 0)
        {
            if (csvSkillStage.addTarget != 0)
            {
                LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " addStage null");
                skip = true;
            }
        }else{
            skip = true;
            if (csvSkillStage.addTarget == 0)
            {
                LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " addStage null");
            }
        }
        if (skip)
            return;
        // repeat must be positive, and the shape fields must match rType: Rect needs positive
        // rWidth and rArg1, Cycl needs positive rWidth, and Cone needs the checks that follow.
        if (csvSkillStage.repeat <= 0)
        {
            LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " repeat too small:" + csvSkillStage.repeat);
        }
        switch (csvSkillStage.rType)
        {
            case SkillRange.Rect:
                if (csvSkillStage.rWidth <= 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Rect rWidth too small:" + csvSkillStage.rArg1);
                }
                if (csvSkillStage.rArg1 <= 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Rect rArg1 too small:" + csvSkillStage.rArg1);
                }
                break;
            case SkillRange.Cone:
                if (csvSkillStage.rWidth <= 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Cone rWidth too small:" + csvSkillStage.rArg1);
                }
                // For a Cone, rArg1 must be at least 0, rArg2 at most 0, and the two may not both
                // be 0.
                if (csvSkillStage.rArg1 < 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Cone rArg1 in(180~0):" + csvSkillStage.rArg1);
                }
                if (csvSkillStage.rArg2 > 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Cone rArg2 in(0~-180):" + csvSkillStage.rArg2);
                }
                if (csvSkillStage.rArg1 == 0 && csvSkillStage.rArg2 == 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Cone rArg == 0:");
                }
                break;
            case SkillRange.Cycl:
                if (csvSkillStage.rWidth <= 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " Cycl rWidth too small:" + csvSkillStage.rArg1);
                }
                break;
        }

        switch (csvSkillStage.castStart)
        {
            // The Rand cast start requires a positive castOffset.
            case SkillCastKind.Rand:
                if (csvSkillStage.castOffset <= 0)
                {
                    LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " SkillCastKind.Rand castOffset too small:" + csvSkillStage.castOffset);
                }
                break;
        }

        switch (csvSkillStage.castAi)
        {
            // RayOut, Rotate and RotateAround need a nonzero castVel. The second group, RayIn,
            // RayBack, Track and RotateTrack, also needs a nonzero castArg.
            case SkillCastAi.RayOut:
            case SkillCastAi.Rotate:
            case SkillCastAi.RotateAround:
                {
                    if (csvSkillStage.castVel == 0)
                    {
                        LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " castVel too small:" + csvSkillStage.castVel);
                    }
                }
                break;
            case SkillCastAi.RayIn:
            case SkillCastAi.RayBack:
            case SkillCastAi.Track:
            case SkillCastAi.RotateTrack:
                {
                    if (csvSkillStage.castVel == 0)
                    {
                        LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " castVel too small:" + csvSkillStage.castVel);
                    }
                    if (csvSkillStage.castArg == 0)
                    {
                        LUtil.LogError("csvSkillStage id:" + csvSkillStage.id + " castArg too small:" + csvSkillStage.castArg);
                    }
                }
                break;
        }
    }

    /// <summary>
    /// The index is built only while it is empty, so an empty NPC table leads to a rescan on each
    /// call. An unknown scene returns null with a warning.
    /// </summary>
    public Dictionary<ENpcType, List<uint>> GetNpc_BySence(uint senceId)
    {
        if (mSceneNpcList.Count == 0)
        {
            var npcs = GetDict<ECsvNpc>();
            if (npcs == null)
                return null;
            foreach (KeyValuePair<uint, ECsvBase> npc in npcs)
            {
                ECsvNpc csvnpc = (ECsvNpc)npc.Value;
                // sence List
                if (!mSceneNpcList.ContainsKey((uint)csvnpc.scene_id))
                {
                    mSceneNpcList[(uint)csvnpc.scene_id] = new Dictionary<ENpcType, List<uint>>();
                }
                // type List
                if (!mSceneNpcList[(uint)csvnpc.scene_id].ContainsKey(csvnpc.type))
                {
                    mSceneNpcList[(uint)csvnpc.scene_id][csvnpc.type] = new List<uint>();
                }
                // add
                mSceneNpcList[(uint)csvnpc.scene_id][csvnpc.type].Add(csvnpc.id);
            }
        }
        // over

        Dictionary<ENpcType, List<uint>> res = null;
        if (!mSceneNpcList.TryGetValue(senceId, out res))
        {
            LUtil.LogWarning("Npc Csv Can't Find Sence:" + senceId);
        }
        return res;
    }

    /// <summary>
    /// Returns null, with an error, when either the scene or the NPC type is absent. The returned
    /// list is the cached one, so changing it changes the index.
    /// </summary>
    public List<uint> GetNpc_BySenceType(uint senceId, ENpcType type)
    {
        var d = GetNpc_BySence(senceId);
        List<uint> ids = null;
        if (d == null || !d.TryGetValue(type, out ids))
        {
            LUtil.LogError("Npc Csv senceId:" + senceId + " Can't Find type:" + type);
        }
        return ids;
    }

    // 载入CSV最终需要的缓存数据
    public void Init()
    {
        // Groups scenes by enter_id, each entry holding the scene's stage_no and id. Entries are
        // appended rather than replaced, so each scene appears once only if Clear runs before any
        // repeat call.
        var scend = LSingleton<MCsv>.Instance.GetDict<ECsvScene>();
        if (scend != null)
        {
            foreach (KeyValuePair<uint, ECsvBase> kv in scend)
            {
                ECsvScene scene = kv.Value as ECsvScene;
                if (!mEnterDoorScene.TryGetValue(scene.enter_id, out List<NoToScene> list))
                {
                    list = new List<NoToScene>();
                    mEnterDoorScene[scene.enter_id] = list;
                }
                mEnterDoorScene[scene.enter_id].Add(new NoToScene(scene.stage_no, scene.id));
            }
        }
        // enter_id 的List按 sceneno 排序
        foreach (List<NoToScene> list in mEnterDoorScene.Values)
            list.Sort((NoToScene t1, NoToScene t2) => { return t1.No.CompareTo(t2.No); });

        // sence 和 degree 的 Instance
        var instances = LSingleton<MCsv>.Instance.GetDict<ECsvInstance>();
        foreach (KeyValuePair<uint, ECsvBase> kv in instances)
        {
            ECsvInstance instance = kv.Value as ECsvInstance;
            // Integer division gives the scene key, so instance 1053 files under 105. A later
            // instance with the same key and degree overwrites the earlier id.
            uint key = instance.id / 10;
            if (!mSceneInstance.TryGetValue(key, out Dictionary<EStageDegree, uint> dic))
            {
                dic = new Dictionary<EStageDegree, uint>();
                mSceneInstance[key] = dic;
            }
            mSceneInstance[key][instance.degree] = instance.id;
        }
    }

    /// <summary>
    /// The argument is matched against the enter_id values that Init collected. It returns null,
    /// with an error, when none match or when Init has not run.
    /// </summary>
    public List<NoToScene> GetEnterDoorScenes(uint npc_id)
    {
        List<NoToScene> list = null;
        if (!mEnterDoorScene.TryGetValue(npc_id, out list))
        {
            LUtil.LogError("GetEnterDoorScenes Fail!! " + npc_id);
        }
        return list;
    }

    /// <summary>
    /// sceneId is matched against instance id / 10 as computed in Init. It returns null, with an
    /// error, when absent or before Init.
    /// </summary>
    public Dictionary<EStageDegree, uint> GetSceneInstance(uint sceneId)
    {
        Dictionary<EStageDegree, uint> dic = null;
        if (!mSceneInstance.TryGetValue(sceneId, out dic))
        {
            LUtil.LogError("GetSceneInstance Fail!! " + sceneId);
        }
        return dic;
    }

    /// <summary>
    /// No holds a scene's stage_no and is the sort key; Id holds the scene's row id.
    /// </summary>
    public struct NoToScene
    {
        public uint No;
        public uint Id;
        public NoToScene(uint no, uint id)
        {
            No = no;
            Id = id;
        }
    };

    /// <summary>
    /// An unknown job gets a new empty list that is not cached. A known job gets the cached list
    /// itself.
    /// </summary>
    public List<ECsvTalent> JobToTalents(int job)
    {
        List<ECsvTalent> list;
        if (mJobToTalents.Count == 0)
        {
            Dictionary<uint, ECsvBase> talents = GetDict<ECsvTalent>();
            foreach (KeyValuePair<uint, ECsvBase> i in talents)
            {
                ECsvTalent csv = i.Value as ECsvTalent;
                if (!mJobToTalents.TryGetValue(csv.job, out list))
                {
                    mJobToTalents[csv.job] = list = new List<ECsvTalent>();
                }
                list.Add(csv);
            }
        }
        if (!mJobToTalents.TryGetValue(job, out list))
        {
            list = new List<ECsvTalent>();
        }
        return list;
    }

    /// <summary>
    /// lv is counted from 1, so skill 12 at level 1 maps to row 1200 and level 3 to 1202. A lv of 0
    /// lands on 1199, the slot below the skill's range.
    /// </summary>
    public uint GetSkillLvId(uint id, uint lv)
    {
        return id * 100 + lv - 1;
    }

    public ECsvSkillLv GetSkillLv(uint id, uint lv)
    {
        uint realId = id * 100 + lv - 1;
        return Get<ECsvSkillLv>(realId);
    }

    /// <summary>
    /// Both lv and stage are counted from 1. For example, skill 12 at level 2, stage 3 gives 12000
    /// + 10 + 2 = 12012, which equals level row 1201 * 10 + 2.
    /// </summary>
    public ECsvSkillStage GetSkillStage(uint id, uint lv, uint stage)
    {
        uint realId = id * 1000 + (lv - 1) * 10 + stage - 1;
        ECsvSkillStage csvSkillStage = Get<ECsvSkillStage>(realId);
        if (csvSkillStage != null)
        {
            // An fid of 0 marks a row that has not yet been prepared. Preparing it sets fid to id
            // / 1000 (12 for row 12012) and hashes the animation names under the "Skill." prefix.
            // This changes the cached table row itself, so every later reader sees those values.
            if (csvSkillStage.fid == 0)
            {
                csvSkillStage.fid = csvSkillStage.id / 1000;
                if (!string.IsNullOrEmpty(csvSkillStage.atkAnimName))
                    csvSkillStage.atkAnim = Animator.StringToHash("Skill." + csvSkillStage.atkAnimName);
                if (!string.IsNullOrEmpty(csvSkillStage.atkAnimPost))
                    csvSkillStage.atkPost = Animator.StringToHash("Skill." + csvSkillStage.atkAnimPost);
            }
        }
        return csvSkillStage;
    }

    /// <summary>
    /// eSkill.active maps a skill id to an id-to-level dictionary, which must also hold that id's
    /// own level. If either lookup fails, the error is logged and null is returned. The stages come
    /// from every entry of that inner dictionary merged through IdAndLvToStages.
    /// </summary>
    public ESkill.SkillInfo GetState(ESkill eSkill, uint id)
    {
        uint lv;
        Dictionary<uint, uint> dataidlv;
        if (!eSkill.active.TryGetValue(id, out dataidlv) || !dataidlv.TryGetValue(id, out lv))
        {
            LUtil.LogError("skill active error!!! id:" + id + " list:" + LUtil.Dict2Str(eSkill.active));
            return null;
        }
        return new ESkill.SkillInfo
        {
            skill = LSingleton<MCsv>.Instance.Get<ECsvSkill>(id),
            skillLv = LSingleton<MCsv>.Instance.GetSkillLv(id, lv),
            stages = IdAndLvToStages(dataidlv)
        };
    }

    // 获取技能状态信息， 用于显示技能的Tips
    public ESkill.SkillInfo GetState(ESkill eSkill, uint id, uint lv)
    {
        // Builds the tip view for one skill and level. Each stage row gets its 1-based stage
        // number written onto the cached row, and a copy is then added to the list.
        ESkill.SkillInfo state = new ESkill.SkillInfo();
        state.skill = LSingleton<MCsv>.Instance.Get<ECsvSkill>(id);
        state.skillLv = GetSkillLv(id, lv);
        for (uint stage = 0; stage < state.skillLv.stageMax; stage++)
        {
            ECsvSkillStage s = GetSkillStage(id, lv, stage + 1);
            s.stage = (int)stage + 1;
            state.stages.Add(new ECsvSkillStage(s));
        }
        return state; ;
    }

    /// <summary>
    /// Packs the sorted ids into one long: key = key * 100000 + id * 100 + level for each id. For
    /// {12: 2, 30: 1} that gives 1202, then 1202 * 100000 + 3001 = 120203001. Keys stay distinct
    /// only while each id * 100 + level stays below 100000. fid records the smallest id.
    /// </summary>
    public List<ECsvSkillStage> IdAndLvToStages(Dictionary<uint, uint> id2lv)
    {
        long key = 0;
        uint fid = 0;
        List<uint> list = new List<uint>(id2lv.Keys);
        list.Sort();
        foreach (uint id in list)
        {
            if (key == 0)
            {
                fid = id;
            }
            key *= 100000;
            key += id * 100 + id2lv[id];
        }
        List<ECsvSkillStage> ret = null;
        // On a cache miss the empty list is stored before it is filled, so even a combination with
        // no usable rows is cached under its key.
        if (!mIdAndLvToInfos.TryGetValue(key, out ret))
        {
            // idx maps a 1-based skill ordinal to a map from 1-based stage ordinal to that stage's
            // index in the result. Ordinals count only rows that were actually found, so skipped
            // rows shift later ordinals.
            Dictionary<int, Dictionary<int, int>> idx = new Dictionary<int, Dictionary<int, int>>();
            int i = 0;
            int s;
            mIdAndLvToInfos[key] = new List<ECsvSkillStage>();
            ECsvSkillStage ss;
            foreach (uint id in list)
            {
                ECsvSkillLv sl = GetSkillLv(id, id2lv[id]);
                if (sl == null)
                {
                    LUtil.LogError("SkillLv Can't Find Id:" + id + " Lv:" + id2lv[id]);
                    continue;
                }
                i++;
                s = 0;
                idx[i] = new Dictionary<int, int>();
                for (uint stage = 0; stage < sl.stageMax; stage++)
                {
                    ss = GetSkillStage(id, id2lv[id], stage + 1);
                    if (ss == null)
                    {
                        LUtil.LogError("SkillStage Can't Find Id:" + id + " Lv:" + id2lv[id] + " stage:" + (stage + 1));
                        continue;
                    }
                    s++;
                    ss.fid = fid;
                    // A stage with addTarget 0 is appended as a copy and numbered by its position.
                    if (ss.addTarget == 0)
                    {
                        idx[i][s] = mIdAndLvToInfos[key].Count;
                        ss.stage = mIdAndLvToInfos[key].Count + 1;
                        mIdAndLvToInfos[key].Add(new ECsvSkillStage(ss));
                    }
                    else
                    {
                        int j = 0;
                        Dictionary<int, int> dic;
                        // Any other stage is added to the earlier entry at skill ordinal addTarget
                        // and stage ordinal addStage. For example, addTarget 1 with addStage 2
                        // refers to the second found stage of the lowest id. The target must
                        // therefore come earlier in the sorted order, or the lookup fails and is
                        // logged.
                        if (idx.TryGetValue(ss.addTarget, out dic) && dic.TryGetValue(ss.addStage, out j))
                        {
                            if (j < mIdAndLvToInfos[key].Count)
                            {
                                mIdAndLvToInfos[key][j].Add(ss);
                            }
                            else
                            {
                                LUtil.LogError("SkillStage " + ss.id
                                        + " Error addTarget:" + ss.addTarget
                                        + " addStage:" + ss.addStage
                                        + " now:" + i + " " + s
                                        + " idx:" + j + " / " + mIdAndLvToInfos[key].Count
                                        );
                            }
                        }
                        else
                        {
                            LUtil.LogError("SkillStage " + ss.id
                                           + " Error addTarget:" + ss.addTarget
                                           + " addStage:" + ss.addStage
                                           + " now:" + i + " " + s
                                           );
                        }
                    }
                }
                // ret is set only after a level row has been found. If none is, the first call
                // returns null, while later calls with the same key get the cached empty list.
                ret = mIdAndLvToInfos[key];
            }
        }
        return ret;
    }

    // 取得某特定Job的某种技能的ID列表
    public List<uint> GetSkill_ByJobType(uint job, SkillType type)
    {
        // The index is built from every skill row on the first call. Clear resets it, so it is
        // rebuilt on the next query.
        if (mJobKindToIds.Count == 0)
        {
            Dictionary<uint, ECsvBase> v = GetDict<ECsvSkill>();

            foreach (KeyValuePair<uint, ECsvBase> i in v)
            {
                ECsvSkill csv = (ECsvSkill)i.Value;
                // job List
                if (!mJobKindToIds.ContainsKey(csv.job))
                    mJobKindToIds[csv.job] = new Dictionary<SkillType, List<uint>>();
                // kind List
                if (!mJobKindToIds[csv.job].ContainsKey(csv.type))
                    mJobKindToIds[csv.job][csv.type] = new List<uint>();

                mJobKindToIds[csv.job][csv.type].Add(csv.id);
            }
        }

        Dictionary<SkillType, List<uint>> type2list = null;
        if (mJobKindToIds.TryGetValue(job, out type2list))
        {
            List<uint> list = null;
            // A specific type returns the cached list, or null with an error. SkillType.All
            // returns a new list joining every type's ids in dictionary enumeration order. An
            // unknown job returns null after logging.
            if (type != SkillType.All)
            {
                if (!mJobKindToIds[job].TryGetValue(type, out list))
                {
                    LUtil.LogError("Skill Csv Job:" + job + " Can't Find type:" + type);
                }
            }
            else
            {
                list = new List<uint>();
                foreach (List<uint> r in type2list.Values)
                {
                    list.AddRange(r);
                }
            }
            return list;
        }
        LUtil.LogError("Skill Csv Can't Find Job:" + job);
        return null;
    }

}//@CsvManager
