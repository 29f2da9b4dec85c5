/*
 * Holds a fixed table of 378 rows, built in code, in five groups keyed "1001"–"1054",
 * "2001"–"2072", "3001"–"3072", "4001"–"4090" and "5001"–"5090"; each row carries a level, a
 * max_level and a levelreward. Dic fills the shared static dictionary on its first call and
 * returns it. Tem and Lis both call Dic first, so any of the three can be the first entry point
 * and no other setup call is needed. Tem joins its arguments with colons and looks up one exact
 * key, returning null when it is absent. Lis appends a colon to each argument and returns every
 * row whose key, plus a trailing colon, begins with that string. All callers share the same row
 * objects.
 */
using System.Collections.Generic;

/// <summary>
/// One row of the table: four public, writable fields and no constructor logic, so a row holds
/// exactly the values Dic assigns after new. Tem, Lis and Dic hand rows back by reference, not as
/// copies. Writing a field through any of them therefore changes what every later lookup sees, and
/// because the table is built only once, that change lasts as long as the static data does.
/// </summary>
public class MissionLevelTemplate
{
	/// <summary>
	/// The string Dic passes to msData.Add, so for every built-in row this field equals its
	/// dictionary key. Here it is always four digits: the group digit, then the level in three
	/// digits, so "3017" is level 17 of group 3. Assigning a new value to this field later does not
	/// re-key the dictionary; lookups keep using the original string.
	/// </summary>
	public string key;
	/// <summary>
	/// Equals the last three digits of key in every row; for example, "4090" has level 90. Neither
	/// Tem nor Lis reads it, because both match on the key string alone. A caller that wants level
	/// n of group g has to build the key itself, for example Tem(g * 1000 + n), which formats 4 *
	/// 1000 + 90 as "4090".
	/// </summary>
	public int level;
	/// <summary>
	/// Within group 1 it runs from 10 at "1001" to 204690 at "1053". The last row of every group
	/// ("1054", "2072", "3072", "4090", "5090") sets it to 0. On those rows, a comparison such as
	/// value &gt;= max_level is true for every non-negative value, unlike on the rows before them.
	/// </summary>
	public int max_level;
	/// <summary>
	/// Scaled per group: at level 4 the five groups give 4000, 8000, 20000, 60000 and 200000. The
	/// largest value in the table, 52875000 at "5090", is well inside the int range (maximum
	/// 2147483647).
	/// </summary>
	public int levelreward;

	/// <summary>
	/// Returns every row whose key starts with the given colon-separated segments, in the order the
	/// dictionary enumerates them. Each argument becomes one segment through ToString, and the
	/// match covers whole segments only. Lis(10) builds "10:", which does not match "1001:" because
	/// the third character there is "0", not ":". With the single-segment keys Dic builds, one
	/// argument yields at most one row, two or more arguments yield none, and no arguments yield
	/// all 378.
	/// </summary>
	public static List<MissionLevelTemplate> Lis(params object[] keys)
	{
		// Loads the table if nothing has yet. Without this call, a Lis that ran before any Tem or
		// Dic would scan an empty dictionary and return an empty list.
		Dic();
		// The prefix starts empty. With zero arguments it stays empty, and StartsWith with an
		// empty string is true for every key, so Lis() returns the whole table.
		string keysStr = string.Empty;
		// A literal Lis(null) binds null to the params array itself, so this foreach throws
		// NullReferenceException. Lis((object)null) instead passes a one-element array and fails
		// when ToString is called on the null element.
		foreach (object obj in keys)
		{
			// A colon follows each argument, so the two arguments 1 and 5 give "1:5:". An int and
			// its digit string build the same prefix: Lis(2017) and Lis("2017") both give "2017:".
			keysStr = keysStr + obj.ToString() + ":";
		}
		// A new list on every call, so callers may add to it or remove from it without touching
		// the table. The rows placed in it are still the shared objects held in msData.
		List<MissionLevelTemplate> values = new List<MissionLevelTemplate>();
		// Visits all 378 entries on every call, because the dictionary offers no lookup by prefix.
		// The result order is the dictionary's enumeration order, which Dictionary does not
		// promise to be insertion order.
		foreach (KeyValuePair<string, MissionLevelTemplate> pair in msData)
		{
			// Appending a colon to the stored key gives it the same shape as keysStr, so a key
			// equal to the prefix matches: "2005" + ":" starts with "2005:". Without that colon,
			// an exact one-argument match would fail, because "2005" is shorter than "2005:". The
			// colon also blocks matches on part of a segment: the prefix "20:" fails against
			// "2005:".
			if ((pair.Key + ":").StartsWith(keysStr))
			{
				values.Add(pair.Value);
			}
		}
		// Empty, never null, when no key matches; callers can iterate the result without a null
		// check.
		return values;
	}

	/// <summary>
	/// Builds the table on the first call and returns the live shared dictionary, not a copy. Code
	/// holding the result therefore sees, and can change, exactly what Tem and Lis read. Every
	/// later call skips the build and goes straight to the return. The rows are added one by one
	/// with literal values; nothing is read from files or resources here.
	/// </summary>
	public static Dictionary<string, MissionLevelTemplate> Dic()
	{
		// Only msIsInit decides whether to build, not msData.Count. If a caller removes entries
		// from the returned dictionary, later calls do not put them back.
		if (!msIsInit)
		{
			// The flag is raised before the first Add. If an Add threw partway through, for
			// example on a duplicate key, the rows already added would stay, and later calls would
			// return that partial table without trying again.
			msIsInit = true;
			// One local variable is reused for every row, but each row gets a fresh object from
			// new before its fields are set. The entries in msData are therefore distinct
			// instances even though they pass through the same variable.
			MissionLevelTemplate temp = null;

			// First row of group 1: level 1, max_level 10, levelreward 500. Every following row
			// repeats the same four assignments and an Add. Only the key literal affects lookups,
			// because Tem and Lis never read level.
			temp = new MissionLevelTemplate();
			temp.key = "1001";
			temp.level = 1;
			temp.max_level = 10;
			temp.levelreward = 500;
			// Dictionary.Add throws ArgumentException on a duplicate key, so a row added with an
			// existing key would stop the build at that point and leave the flag already set. The
			// key is read back from temp.key, so changing the key literal is enough to file a row
			// under a different key.
			msData.Add(temp.key, temp);

			// From level 1 to level 10, the group 1 rewards step up by 1000, 1000, 1500, 1500,
			// 2000, 2000, 2500, 2500 and 3000: 500, 1500, 2500, 4000, 5500, 7500, 9500, 12000,
			// 14500, 17500.
			temp = new MissionLevelTemplate();
			temp.key = "1002";
			temp.level = 2;
			temp.max_level = 50;
			temp.levelreward = 1500;
			msData.Add(temp.key, temp);

			// Tem(1003) and Tem("1003") both find this row. Tem(1, 3) builds "1:3" and returns
			// null, because no key contains a colon.
			temp = new MissionLevelTemplate();
			temp.key = "1003";
			temp.level = 3;
			temp.max_level = 140;
			temp.levelreward = 2500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1004";
			temp.level = 4;
			temp.max_level = 260;
			temp.levelreward = 4000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1005";
			temp.level = 5;
			temp.max_level = 410;
			temp.levelreward = 5500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1006";
			temp.level = 6;
			temp.max_level = 640;
			temp.levelreward = 7500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1007";
			temp.level = 7;
			temp.max_level = 910;
			temp.levelreward = 9500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1008";
			temp.level = 8;
			temp.max_level = 1220;
			temp.levelreward = 12000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1009";
			temp.level = 9;
			temp.max_level = 1570;
			temp.levelreward = 14500;
			msData.Add(temp.key, temp);

			// Level 10 across the five groups, keys "1010" to "5010": max_level 1980, 3948, 4460,
			// 6960 and 7880; levelreward 17500, 35000, 87500, 262500 and 875000.
			temp = new MissionLevelTemplate();
			temp.key = "1010";
			temp.level = 10;
			temp.max_level = 1980;
			temp.levelreward = 17500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1011";
			temp.level = 11;
			temp.max_level = 2520;
			temp.levelreward = 20500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1012";
			temp.level = 12;
			temp.max_level = 3110;
			temp.levelreward = 24000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1013";
			temp.level = 13;
			temp.max_level = 3750;
			temp.levelreward = 27500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1014";
			temp.level = 14;
			temp.max_level = 4440;
			temp.levelreward = 31500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1015";
			temp.level = 15;
			temp.max_level = 5220;
			temp.levelreward = 35500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1016";
			temp.level = 16;
			temp.max_level = 6190;
			temp.levelreward = 40000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1017";
			temp.level = 17;
			temp.max_level = 7220;
			temp.levelreward = 44500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1018";
			temp.level = 18;
			temp.max_level = 8310;
			temp.levelreward = 49500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1019";
			temp.level = 19;
			temp.max_level = 9460;
			temp.levelreward = 54500;
			msData.Add(temp.key, temp);

			// Level 20 in group 1: max_level 10730, levelreward 60000. The same level gives a
			// levelreward of 120000 at "2020", 300000 at "3020", 900000 at "4020" and 3000000 at
			// "5020".
			temp = new MissionLevelTemplate();
			temp.key = "1020";
			temp.level = 20;
			temp.max_level = 10730;
			temp.levelreward = 60000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1021";
			temp.level = 21;
			temp.max_level = 12260;
			temp.levelreward = 65500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1022";
			temp.level = 22;
			temp.max_level = 13860;
			temp.levelreward = 71500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1023";
			temp.level = 23;
			temp.max_level = 15530;
			temp.levelreward = 77500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1024";
			temp.level = 24;
			temp.max_level = 17280;
			temp.levelreward = 84000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1025";
			temp.level = 25;
			temp.max_level = 19190;
			temp.levelreward = 90500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1026";
			temp.level = 26;
			temp.max_level = 21670;
			temp.levelreward = 97500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1027";
			temp.level = 27;
			temp.max_level = 24250;
			temp.levelreward = 104500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1028";
			temp.level = 28;
			temp.max_level = 26930;
			temp.levelreward = 112000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1029";
			temp.level = 29;
			temp.max_level = 29700;
			temp.levelreward = 119500;
			msData.Add(temp.key, temp);

			// Lis(1030) returns a one-element list holding this row. Lis(103) returns an empty
			// list, because "1030:" does not start with "103:".
			temp = new MissionLevelTemplate();
			temp.key = "1030";
			temp.level = 30;
			temp.max_level = 32710;
			temp.levelreward = 127500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1031";
			temp.level = 31;
			temp.max_level = 36440;
			temp.levelreward = 135500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1032";
			temp.level = 32;
			temp.max_level = 40290;
			temp.levelreward = 144000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1033";
			temp.level = 33;
			temp.max_level = 44270;
			temp.levelreward = 152500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1034";
			temp.level = 34;
			temp.max_level = 48370;
			temp.levelreward = 161500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1035";
			temp.level = 35;
			temp.max_level = 52800;
			temp.levelreward = 170500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1036";
			temp.level = 36;
			temp.max_level = 58110;
			temp.levelreward = 180000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1037";
			temp.level = 37;
			temp.max_level = 63570;
			temp.levelreward = 189500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1038";
			temp.level = 38;
			temp.max_level = 69180;
			temp.levelreward = 199500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1039";
			temp.level = 39;
			temp.max_level = 74940;
			temp.levelreward = 209500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1040";
			temp.level = 40;
			temp.max_level = 81140;
			temp.levelreward = 220000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1041";
			temp.level = 41;
			temp.max_level = 88400;
			temp.levelreward = 230500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1042";
			temp.level = 42;
			temp.max_level = 95840;
			temp.levelreward = 241500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1043";
			temp.level = 43;
			temp.max_level = 103460;
			temp.levelreward = 252500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1044";
			temp.level = 44;
			temp.max_level = 111260;
			temp.levelreward = 264000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1045";
			temp.level = 45;
			temp.max_level = 119630;
			temp.levelreward = 275500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1046";
			temp.level = 46;
			temp.max_level = 129260;
			temp.levelreward = 287500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1047";
			temp.level = 47;
			temp.max_level = 139100;
			temp.levelreward = 299500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1048";
			temp.level = 48;
			temp.max_level = 149150;
			temp.levelreward = 312000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1049";
			temp.level = 49;
			temp.max_level = 159410;
			temp.levelreward = 324500;
			msData.Add(temp.key, temp);

			// Level 50 across the groups: group 1 has 170400 and 337500 here, against 249864 and
			// 675000 at "2050", 312833 and 1687500 at "3050", 476272 and 5062500 at "4050", and
			// 539505 and 16875000 at "5050".
			temp = new MissionLevelTemplate();
			temp.key = "1050";
			temp.level = 50;
			temp.max_level = 170400;
			temp.levelreward = 337500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1051";
			temp.level = 51;
			temp.max_level = 181610;
			temp.levelreward = 350500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1052";
			temp.level = 52;
			temp.max_level = 193040;
			temp.levelreward = 364000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "1053";
			temp.level = 53;
			temp.max_level = 204690;
			temp.levelreward = 377500;
			msData.Add(temp.key, temp);

			// Last row of group 1, at level 54. No "1055" follows, so Tem(1055) returns null, and
			// code that steps from this row to level + 1 within the group finds nothing.
			temp = new MissionLevelTemplate();
			temp.key = "1054";
			temp.level = 54;
			// 0 here, where the previous row "1053" has 204690, so this value breaks the run of
			// growing max_level values at the end of the group.
			temp.max_level = 0;
			temp.levelreward = 391500;
			msData.Add(temp.key, temp);

			// Group 2 starts here and runs to level 72 ("2072"), not 54. Its keys cannot collide
			// with group 1's because the first digit differs, and Lis(2001) returns only this row.
			temp = new MissionLevelTemplate();
			temp.key = "2001";
			temp.level = 1;
			temp.max_level = 12;
			temp.levelreward = 1000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2002";
			temp.level = 2;
			temp.max_level = 62;
			temp.levelreward = 3000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2003";
			temp.level = 3;
			temp.max_level = 174;
			temp.levelreward = 5000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2004";
			temp.level = 4;
			temp.max_level = 399;
			temp.levelreward = 8000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2005";
			temp.level = 5;
			temp.max_level = 786;
			temp.levelreward = 11000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2006";
			temp.level = 6;
			temp.max_level = 1248;
			temp.levelreward = 15000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2007";
			temp.level = 7;
			temp.max_level = 1798;
			temp.levelreward = 19000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2008";
			temp.level = 8;
			temp.max_level = 2423;
			temp.levelreward = 24000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2009";
			temp.level = 9;
			temp.max_level = 3123;
			temp.levelreward = 29000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2010";
			temp.level = 10;
			temp.max_level = 3948;
			temp.levelreward = 35000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2011";
			temp.level = 11;
			temp.max_level = 5073;
			temp.levelreward = 41000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2012";
			temp.level = 12;
			temp.max_level = 6310;
			temp.levelreward = 48000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2013";
			temp.level = 13;
			temp.max_level = 7647;
			temp.levelreward = 55000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2014";
			temp.level = 14;
			temp.max_level = 9084;
			temp.levelreward = 63000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2015";
			temp.level = 15;
			temp.max_level = 10709;
			temp.levelreward = 71000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2016";
			temp.level = 16;
			temp.max_level = 12784;
			temp.levelreward = 80000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2017";
			temp.level = 17;
			temp.max_level = 14996;
			temp.levelreward = 89000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2018";
			temp.level = 18;
			temp.max_level = 17333;
			temp.levelreward = 99000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2019";
			temp.level = 19;
			temp.max_level = 19795;
			temp.levelreward = 109000;
			msData.Add(temp.key, temp);

			// Level 20 of group 2. Its levelreward of 120000 is twice the 60000 at "1020", and its
			// max_level of 22520 compares with 10730 there.
			temp = new MissionLevelTemplate();
			temp.key = "2020";
			temp.level = 20;
			temp.max_level = 22520;
			temp.levelreward = 120000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2021";
			temp.level = 21;
			temp.max_level = 25620;
			temp.levelreward = 131000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2022";
			temp.level = 22;
			temp.max_level = 28870;
			temp.levelreward = 143000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2023";
			temp.level = 23;
			temp.max_level = 32270;
			temp.levelreward = 155000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2024";
			temp.level = 24;
			temp.max_level = 35820;
			temp.levelreward = 168000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2025";
			temp.level = 25;
			temp.max_level = 39707;
			temp.levelreward = 181000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2026";
			temp.level = 26;
			temp.max_level = 44057;
			temp.levelreward = 195000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2027";
			temp.level = 27;
			temp.max_level = 48569;
			temp.levelreward = 209000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2028";
			temp.level = 28;
			temp.max_level = 53256;
			temp.levelreward = 224000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2029";
			temp.level = 29;
			temp.max_level = 58106;
			temp.levelreward = 239000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2030";
			temp.level = 30;
			temp.max_level = 63381;
			temp.levelreward = 255000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2031";
			temp.level = 31;
			temp.max_level = 69218;
			temp.levelreward = 271000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2032";
			temp.level = 32;
			temp.max_level = 75243;
			temp.levelreward = 288000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2033";
			temp.level = 33;
			temp.max_level = 81455;
			temp.levelreward = 305000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2034";
			temp.level = 34;
			temp.max_level = 87855;
			temp.levelreward = 323000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2035";
			temp.level = 35;
			temp.max_level = 94780;
			temp.levelreward = 341000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2036";
			temp.level = 36;
			temp.max_level = 102367;
			temp.levelreward = 360000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2037";
			temp.level = 37;
			temp.max_level = 110167;
			temp.levelreward = 379000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2038";
			temp.level = 38;
			temp.max_level = 118179;
			temp.levelreward = 399000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2039";
			temp.level = 39;
			temp.max_level = 126404;
			temp.levelreward = 419000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2040";
			temp.level = 40;
			temp.max_level = 135266;
			temp.levelreward = 440000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2041";
			temp.level = 41;
			temp.max_level = 144916;
			temp.levelreward = 461000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2042";
			temp.level = 42;
			temp.max_level = 154803;
			temp.levelreward = 483000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2043";
			temp.level = 43;
			temp.max_level = 164928;
			temp.levelreward = 505000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2044";
			temp.level = 44;
			temp.max_level = 175278;
			temp.levelreward = 528000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2045";
			temp.level = 45;
			temp.max_level = 186403;
			temp.levelreward = 551000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2046";
			temp.level = 46;
			temp.max_level = 198440;
			temp.levelreward = 575000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2047";
			temp.level = 47;
			temp.max_level = 210740;
			temp.levelreward = 599000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2048";
			temp.level = 48;
			temp.max_level = 223302;
			temp.levelreward = 624000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2049";
			temp.level = 49;
			temp.max_level = 236127;
			temp.levelreward = 649000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2050";
			temp.level = 50;
			temp.max_level = 249864;
			temp.levelreward = 675000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2051";
			temp.level = 51;
			temp.max_level = 264651;
			temp.levelreward = 701000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2052";
			temp.level = 52;
			temp.max_level = 279738;
			temp.levelreward = 728000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2053";
			temp.level = 53;
			temp.max_level = 295113;
			temp.levelreward = 755000;
			msData.Add(temp.key, temp);

			// Level 54 here carries max_level 310775 and levelreward 783000, where the same level
			// in group 1 is that group's last row, with max_level 0 and levelreward 391500.
			temp = new MissionLevelTemplate();
			temp.key = "2054";
			temp.level = 54;
			temp.max_level = 310775;
			temp.levelreward = 783000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2055";
			temp.level = 55;
			temp.max_level = 327525;
			temp.levelreward = 811000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2056";
			temp.level = 56;
			temp.max_level = 345475;
			temp.levelreward = 840000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2057";
			temp.level = 57;
			temp.max_level = 363750;
			temp.levelreward = 869000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2058";
			temp.level = 58;
			temp.max_level = 382337;
			temp.levelreward = 899000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2059";
			temp.level = 59;
			temp.max_level = 401249;
			temp.levelreward = 929000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2060";
			temp.level = 60;
			temp.max_level = 421449;
			temp.levelreward = 960000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2061";
			temp.level = 61;
			temp.max_level = 441986;
			temp.levelreward = 991000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2062";
			temp.level = 62;
			temp.max_level = 462861;
			temp.levelreward = 1023000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2063";
			temp.level = 63;
			temp.max_level = 484073;
			temp.levelreward = 1055000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2064";
			temp.level = 64;
			temp.max_level = 505623;
			temp.levelreward = 1088000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2065";
			temp.level = 65;
			temp.max_level = 528598;
			temp.levelreward = 1121000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2066";
			temp.level = 66;
			temp.max_level = 551923;
			temp.levelreward = 1155000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2067";
			temp.level = 67;
			temp.max_level = 575610;
			temp.levelreward = 1189000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2068";
			temp.level = 68;
			temp.max_level = 599647;
			temp.levelreward = 1224000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2069";
			temp.level = 69;
			temp.max_level = 624034;
			temp.levelreward = 1259000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2070";
			temp.level = 70;
			temp.max_level = 650009;
			temp.levelreward = 1295000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "2071";
			temp.level = 71;
			temp.max_level = 676359;
			temp.levelreward = 1331000;
			msData.Add(temp.key, temp);

			// Last row of group 2, at level 72. Tem(2073) returns null.
			temp = new MissionLevelTemplate();
			temp.key = "2072";
			temp.level = 72;
			// 0, following 676359 at "2071"; the same end-of-group pattern as "1054".
			temp.max_level = 0;
			temp.levelreward = 1368000;
			msData.Add(temp.key, temp);

			// Group 3 starts at level 1 with max_level 14 and levelreward 2500. Like group 2, it
			// stops at level 72.
			temp = new MissionLevelTemplate();
			temp.key = "3001";
			temp.level = 1;
			temp.max_level = 14;
			temp.levelreward = 2500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3002";
			temp.level = 2;
			temp.max_level = 70;
			temp.levelreward = 7500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3003";
			temp.level = 3;
			temp.max_level = 197;
			temp.levelreward = 12500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3004";
			temp.level = 4;
			temp.max_level = 451;
			temp.levelreward = 20000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3005";
			temp.level = 5;
			temp.max_level = 888;
			temp.levelreward = 27500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3006";
			temp.level = 6;
			temp.max_level = 1410;
			temp.levelreward = 37500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3007";
			temp.level = 7;
			temp.max_level = 2031;
			temp.levelreward = 47500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3008";
			temp.level = 8;
			temp.max_level = 2737;
			temp.levelreward = 60000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3009";
			temp.level = 9;
			temp.max_level = 3528;
			temp.levelreward = 72500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3010";
			temp.level = 10;
			temp.max_level = 4460;
			temp.levelreward = 87500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3011";
			temp.level = 11;
			temp.max_level = 5731;
			temp.levelreward = 102500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3012";
			temp.level = 12;
			temp.max_level = 7129;
			temp.levelreward = 120000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3013";
			temp.level = 13;
			temp.max_level = 8640;
			temp.levelreward = 137500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3014";
			temp.level = 14;
			temp.max_level = 10264;
			temp.levelreward = 157500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3015";
			temp.level = 15;
			temp.max_level = 12100;
			temp.levelreward = 177500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3016";
			temp.level = 16;
			temp.max_level = 14444;
			temp.levelreward = 200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3017";
			temp.level = 17;
			temp.max_level = 16944;
			temp.levelreward = 222500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3018";
			temp.level = 18;
			temp.max_level = 19585;
			temp.levelreward = 247500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3019";
			temp.level = 19;
			temp.max_level = 22367;
			temp.levelreward = 272500;
			msData.Add(temp.key, temp);

			// Level 20 of group 3: max_level 25446, levelreward 300000, five times the 60000 at
			// "1020".
			temp = new MissionLevelTemplate();
			temp.key = "3020";
			temp.level = 20;
			temp.max_level = 25446;
			temp.levelreward = 300000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3021";
			temp.level = 21;
			temp.max_level = 29231;
			temp.levelreward = 327500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3022";
			temp.level = 22;
			temp.max_level = 33186;
			temp.levelreward = 357500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3023";
			temp.level = 23;
			temp.max_level = 37324;
			temp.levelreward = 387500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3024";
			temp.level = 24;
			temp.max_level = 41646;
			temp.levelreward = 420000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3025";
			temp.level = 25;
			temp.max_level = 46377;
			temp.levelreward = 452500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3026";
			temp.level = 26;
			temp.max_level = 51998;
			temp.levelreward = 487500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3027";
			temp.level = 27;
			temp.max_level = 57831;
			temp.levelreward = 522500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3028";
			temp.level = 28;
			temp.max_level = 63876;
			temp.levelreward = 560000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3029";
			temp.level = 29;
			temp.max_level = 70147;
			temp.levelreward = 597500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3030";
			temp.level = 30;
			temp.max_level = 76955;
			temp.levelreward = 637500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3031";
			temp.level = 31;
			temp.max_level = 84427;
			temp.levelreward = 677500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3032";
			temp.level = 32;
			temp.max_level = 92139;
			temp.levelreward = 720000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3033";
			temp.level = 33;
			temp.max_level = 100091;
			temp.levelreward = 762500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3034";
			temp.level = 34;
			temp.max_level = 108283;
			temp.levelreward = 807500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3035";
			temp.level = 35;
			temp.max_level = 117139;
			temp.levelreward = 852500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3036";
			temp.level = 36;
			temp.max_level = 126786;
			temp.levelreward = 900000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3037";
			temp.level = 37;
			temp.max_level = 136701;
			temp.levelreward = 947500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3038";
			temp.level = 38;
			temp.max_level = 146885;
			temp.levelreward = 997500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3039";
			temp.level = 39;
			temp.max_level = 157337;
			temp.levelreward = 1047500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3040";
			temp.level = 40;
			temp.max_level = 168594;
			temp.levelreward = 1100000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3041";
			temp.level = 41;
			temp.max_level = 180783;
			temp.levelreward = 1152500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3042";
			temp.level = 42;
			temp.max_level = 193269;
			temp.levelreward = 1207500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3043";
			temp.level = 43;
			temp.max_level = 206052;
			temp.levelreward = 1262500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3044";
			temp.level = 44;
			temp.max_level = 219131;
			temp.levelreward = 1320000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3045";
			temp.level = 45;
			temp.max_level = 233171;
			temp.levelreward = 1377500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3046";
			temp.level = 46;
			temp.max_level = 248284;
			temp.levelreward = 1437500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3047";
			temp.level = 47;
			temp.max_level = 263722;
			temp.levelreward = 1497500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3048";
			temp.level = 48;
			temp.max_level = 279485;
			temp.levelreward = 1560000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3049";
			temp.level = 49;
			temp.max_level = 295587;
			temp.levelreward = 1622500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3050";
			temp.level = 50;
			temp.max_level = 312833;
			temp.levelreward = 1687500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3051";
			temp.level = 51;
			temp.max_level = 331308;
			temp.levelreward = 1752500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3052";
			temp.level = 52;
			temp.max_level = 350150;
			temp.levelreward = 1820000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3053";
			temp.level = 53;
			temp.max_level = 369345;
			temp.levelreward = 1887500;
			msData.Add(temp.key, temp);

			// Level 54 of group 3: levelreward 1957500, five times the 391500 at "1054"; max_level
			// 388908 instead of that row's 0.
			temp = new MissionLevelTemplate();
			temp.key = "3054";
			temp.level = 54;
			temp.max_level = 388908;
			temp.levelreward = 1957500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3055";
			temp.level = 55;
			temp.max_level = 409827;
			temp.levelreward = 2027500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3056";
			temp.level = 56;
			temp.max_level = 432144;
			temp.levelreward = 2100000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3057";
			temp.level = 57;
			temp.max_level = 454857;
			temp.levelreward = 2172500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3058";
			temp.level = 58;
			temp.max_level = 477965;
			temp.levelreward = 2247500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3059";
			temp.level = 59;
			temp.max_level = 501483;
			temp.levelreward = 2322500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3060";
			temp.level = 60;
			temp.max_level = 526583;
			temp.levelreward = 2400000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3061";
			temp.level = 61;
			temp.max_level = 552106;
			temp.levelreward = 2477500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3062";
			temp.level = 62;
			temp.max_level = 578053;
			temp.levelreward = 2557500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3063";
			temp.level = 63;
			temp.max_level = 604410;
			temp.levelreward = 2637500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3064";
			temp.level = 64;
			temp.max_level = 631191;
			temp.levelreward = 2720000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3065";
			temp.level = 65;
			temp.max_level = 659751;
			temp.levelreward = 2802500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3066";
			temp.level = 66;
			temp.max_level = 688749;
			temp.levelreward = 2887500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3067";
			temp.level = 67;
			temp.max_level = 718185;
			temp.levelreward = 2972500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3068";
			temp.level = 68;
			temp.max_level = 748059;
			temp.levelreward = 3060000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3069";
			temp.level = 69;
			temp.max_level = 778371;
			temp.levelreward = 3147500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3070";
			temp.level = 70;
			temp.max_level = 810660;
			temp.levelreward = 3237500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "3071";
			temp.level = 71;
			temp.max_level = 843415;
			temp.levelreward = 3327500;
			msData.Add(temp.key, temp);

			// Last row of group 3. Groups 2 and 3 both end at level 72, so Lis over either group
			// would list 72 rows, each found through its own single-row prefix.
			temp = new MissionLevelTemplate();
			temp.key = "3072";
			temp.level = 72;
			// 0 again, after 843415 at "3071".
			temp.max_level = 0;
			temp.levelreward = 3420000;
			msData.Add(temp.key, temp);

			// Group 4 starts here with max_level 16 and levelreward 7500, and continues to level
			// 90.
			temp = new MissionLevelTemplate();
			temp.key = "4001";
			temp.level = 1;
			temp.max_level = 16;
			temp.levelreward = 7500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4002";
			temp.level = 2;
			temp.max_level = 80;
			temp.levelreward = 22500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4003";
			temp.level = 3;
			temp.max_level = 224;
			temp.levelreward = 37500;
			msData.Add(temp.key, temp);

			// At level 4, group 4 gives 60000, fifteen times the 4000 at "1004".
			temp = new MissionLevelTemplate();
			temp.key = "4004";
			temp.level = 4;
			temp.max_level = 512;
			temp.levelreward = 60000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4005";
			temp.level = 5;
			temp.max_level = 1008;
			temp.levelreward = 82500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4006";
			temp.level = 6;
			temp.max_level = 1760;
			temp.levelreward = 112500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4007";
			temp.level = 7;
			temp.max_level = 2816;
			temp.levelreward = 142500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4008";
			temp.level = 8;
			temp.max_level = 4016;
			temp.levelreward = 180000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4009";
			temp.level = 9;
			temp.max_level = 5376;
			temp.levelreward = 217500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4010";
			temp.level = 10;
			temp.max_level = 6960;
			temp.levelreward = 262500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4011";
			temp.level = 11;
			temp.max_level = 8992;
			temp.levelreward = 307500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4012";
			temp.level = 12;
			temp.max_level = 11200;
			temp.levelreward = 360000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4013";
			temp.level = 13;
			temp.max_level = 13600;
			temp.levelreward = 412500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4014";
			temp.level = 14;
			temp.max_level = 16192;
			temp.levelreward = 472500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4015";
			temp.level = 15;
			temp.max_level = 19104;
			temp.levelreward = 532500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4016";
			temp.level = 16;
			temp.max_level = 22656;
			temp.levelreward = 600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4017";
			temp.level = 17;
			temp.max_level = 26432;
			temp.levelreward = 667500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4018";
			temp.level = 18;
			temp.max_level = 30432;
			temp.levelreward = 742500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4019";
			temp.level = 19;
			temp.max_level = 34640;
			temp.levelreward = 817500;
			msData.Add(temp.key, temp);

			// Level 20 of group 4: max_level 39296, levelreward 900000.
			temp = new MissionLevelTemplate();
			temp.key = "4020";
			temp.level = 20;
			temp.max_level = 39296;
			temp.levelreward = 900000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4021";
			temp.level = 21;
			temp.max_level = 44800;
			temp.levelreward = 982500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4022";
			temp.level = 22;
			temp.max_level = 50576;
			temp.levelreward = 1072500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4023";
			temp.level = 23;
			temp.max_level = 56608;
			temp.levelreward = 1162500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4024";
			temp.level = 24;
			temp.max_level = 62896;
			temp.levelreward = 1260000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4025";
			temp.level = 25;
			temp.max_level = 69776;
			temp.levelreward = 1357500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4026";
			temp.level = 26;
			temp.max_level = 77728;
			temp.levelreward = 1462500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4027";
			temp.level = 27;
			temp.max_level = 85984;
			temp.levelreward = 1567500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4028";
			temp.level = 28;
			temp.max_level = 94560;
			temp.levelreward = 1680000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4029";
			temp.level = 29;
			temp.max_level = 103440;
			temp.levelreward = 1792500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4030";
			temp.level = 30;
			temp.max_level = 113088;
			temp.levelreward = 1912500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4031";
			temp.level = 31;
			temp.max_level = 124048;
			temp.levelreward = 2032500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4032";
			temp.level = 32;
			temp.max_level = 135360;
			temp.levelreward = 2160000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4033";
			temp.level = 33;
			temp.max_level = 147024;
			temp.levelreward = 2287500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4034";
			temp.level = 34;
			temp.max_level = 159040;
			temp.levelreward = 2422500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4035";
			temp.level = 35;
			temp.max_level = 172032;
			temp.levelreward = 2557500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4036";
			temp.level = 36;
			temp.max_level = 186608;
			temp.levelreward = 2700000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4037";
			temp.level = 37;
			temp.max_level = 201600;
			temp.levelreward = 2842500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4038";
			temp.level = 38;
			temp.max_level = 216992;
			temp.levelreward = 2992500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4039";
			temp.level = 39;
			temp.max_level = 232784;
			temp.levelreward = 3142500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4040";
			temp.level = 40;
			temp.max_level = 249792;
			temp.levelreward = 3300000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4041";
			temp.level = 41;
			temp.max_level = 268688;
			temp.levelreward = 3457500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4042";
			temp.level = 42;
			temp.max_level = 288048;
			temp.levelreward = 3622500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4043";
			temp.level = 43;
			temp.max_level = 307856;
			temp.levelreward = 3787500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4044";
			temp.level = 44;
			temp.max_level = 328128;
			temp.levelreward = 3960000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4045";
			temp.level = 45;
			temp.max_level = 349904;
			temp.levelreward = 4132500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4046";
			temp.level = 46;
			temp.max_level = 373872;
			temp.levelreward = 4312500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4047";
			temp.level = 47;
			temp.max_level = 398368;
			temp.levelreward = 4492500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4048";
			temp.level = 48;
			temp.max_level = 423376;
			temp.levelreward = 4680000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4049";
			temp.level = 49;
			temp.max_level = 448912;
			temp.levelreward = 4867500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4050";
			temp.level = 50;
			temp.max_level = 476272;
			temp.levelreward = 5062500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4051";
			temp.level = 51;
			temp.max_level = 506176;
			temp.levelreward = 5257500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4052";
			temp.level = 52;
			temp.max_level = 536656;
			temp.levelreward = 5460000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4053";
			temp.level = 53;
			temp.max_level = 567728;
			temp.levelreward = 5662500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4054";
			temp.level = 54;
			temp.max_level = 599392;
			temp.levelreward = 5872500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4055";
			temp.level = 55;
			temp.max_level = 633248;
			temp.levelreward = 6082500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4056";
			temp.level = 56;
			temp.max_level = 670016;
			temp.levelreward = 6300000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4057";
			temp.level = 57;
			temp.max_level = 707440;
			temp.levelreward = 6517500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4058";
			temp.level = 58;
			temp.max_level = 745520;
			temp.levelreward = 6742500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4059";
			temp.level = 59;
			temp.max_level = 784256;
			temp.levelreward = 6967500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4060";
			temp.level = 60;
			temp.max_level = 825632;
			temp.levelreward = 7200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4061";
			temp.level = 61;
			temp.max_level = 870320;
			temp.levelreward = 7432500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4062";
			temp.level = 62;
			temp.max_level = 915744;
			temp.levelreward = 7672500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4063";
			temp.level = 63;
			temp.max_level = 961904;
			temp.levelreward = 7912500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4064";
			temp.level = 64;
			temp.max_level = 1008784;
			temp.levelreward = 8160000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4065";
			temp.level = 65;
			temp.max_level = 1058784;
			temp.levelreward = 8407500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4066";
			temp.level = 66;
			temp.max_level = 1109552;
			temp.levelreward = 8662500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4067";
			temp.level = 67;
			temp.max_level = 1161088;
			temp.levelreward = 8917500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4068";
			temp.level = 68;
			temp.max_level = 1213392;
			temp.levelreward = 9180000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4069";
			temp.level = 69;
			temp.max_level = 1266464;
			temp.levelreward = 9442500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4070";
			temp.level = 70;
			temp.max_level = 1323008;
			temp.levelreward = 9712500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4071";
			temp.level = 71;
			temp.max_level = 1380352;
			temp.levelreward = 9982500;
			msData.Add(temp.key, temp);

			// Level 72 is not the end of group 4: max_level is 1438512 here, while "2072" and
			// "3072" have 0 at the same level. The last level therefore differs between groups and
			// is not one constant for all of them.
			temp = new MissionLevelTemplate();
			temp.key = "4072";
			temp.level = 72;
			temp.max_level = 1438512;
			temp.levelreward = 10260000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4073";
			temp.level = 73;
			temp.max_level = 1497472;
			temp.levelreward = 10537500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4074";
			temp.level = 74;
			temp.max_level = 1557248;
			temp.levelreward = 10822500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4075";
			temp.level = 75;
			temp.max_level = 1620848;
			temp.levelreward = 11107500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4076";
			temp.level = 76;
			temp.max_level = 1685296;
			temp.levelreward = 11400000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4077";
			temp.level = 77;
			temp.max_level = 1750592;
			temp.levelreward = 11692500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4078";
			temp.level = 78;
			temp.max_level = 1816736;
			temp.levelreward = 11992500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4079";
			temp.level = 79;
			temp.max_level = 1883744;
			temp.levelreward = 12292500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4080";
			temp.level = 80;
			temp.max_level = 1954992;
			temp.levelreward = 12600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4081";
			temp.level = 81;
			temp.max_level = 2027120;
			temp.levelreward = 12907500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4082";
			temp.level = 82;
			temp.max_level = 2100144;
			temp.levelreward = 13222500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4083";
			temp.level = 83;
			temp.max_level = 2174064;
			temp.levelreward = 13537500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4084";
			temp.level = 84;
			temp.max_level = 2248864;
			temp.levelreward = 13860000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4085";
			temp.level = 85;
			temp.max_level = 2328336;
			temp.levelreward = 14182500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4086";
			temp.level = 86;
			temp.max_level = 2408752;
			temp.levelreward = 14512500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4087";
			temp.level = 87;
			temp.max_level = 2490096;
			temp.levelreward = 14842500;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "4088";
			temp.level = 88;
			temp.max_level = 2572384;
			temp.levelreward = 15180000;
			msData.Add(temp.key, temp);

			// Last row of group 4 with a non-zero max_level (2655600); the next row ends the
			// group.
			temp = new MissionLevelTemplate();
			temp.key = "4089";
			temp.level = 89;
			temp.max_level = 2655600;
			temp.levelreward = 15517500;
			msData.Add(temp.key, temp);

			// Last row of group 4, at level 90. Tem(4091) returns null.
			temp = new MissionLevelTemplate();
			temp.key = "4090";
			temp.level = 90;
			// 0, following 2655600 at "4089".
			temp.max_level = 0;
			temp.levelreward = 15862500;
			msData.Add(temp.key, temp);

			// Group 5 starts here with max_level 18 and levelreward 25000, and like group 4 it
			// runs to level 90.
			temp = new MissionLevelTemplate();
			temp.key = "5001";
			temp.level = 1;
			temp.max_level = 18;
			temp.levelreward = 25000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5002";
			temp.level = 2;
			temp.max_level = 90;
			temp.levelreward = 75000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5003";
			temp.level = 3;
			temp.max_level = 253;
			temp.levelreward = 125000;
			msData.Add(temp.key, temp);

			// Level 4 of group 5: levelreward 200000, the largest of the five level-4 rewards
			// (4000, 8000, 20000, 60000, 200000).
			temp = new MissionLevelTemplate();
			temp.key = "5004";
			temp.level = 4;
			temp.max_level = 579;
			temp.levelreward = 200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5005";
			temp.level = 5;
			temp.max_level = 1140;
			temp.levelreward = 275000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5006";
			temp.level = 6;
			temp.max_level = 1991;
			temp.levelreward = 375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5007";
			temp.level = 7;
			temp.max_level = 3187;
			temp.levelreward = 475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5008";
			temp.level = 8;
			temp.max_level = 4546;
			temp.levelreward = 600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5009";
			temp.level = 9;
			temp.max_level = 6086;
			temp.levelreward = 725000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5010";
			temp.level = 10;
			temp.max_level = 7880;
			temp.levelreward = 875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5011";
			temp.level = 11;
			temp.max_level = 10181;
			temp.levelreward = 1025000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5012";
			temp.level = 12;
			temp.max_level = 12682;
			temp.levelreward = 1200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5013";
			temp.level = 13;
			temp.max_level = 15400;
			temp.levelreward = 1375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5014";
			temp.level = 14;
			temp.max_level = 18336;
			temp.levelreward = 1575000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5015";
			temp.level = 15;
			temp.max_level = 21634;
			temp.levelreward = 1775000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5016";
			temp.level = 16;
			temp.max_level = 25657;
			temp.levelreward = 2000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5017";
			temp.level = 17;
			temp.max_level = 29934;
			temp.levelreward = 2225000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5018";
			temp.level = 18;
			temp.max_level = 34465;
			temp.levelreward = 2475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5019";
			temp.level = 19;
			temp.max_level = 39231;
			temp.levelreward = 2725000;
			msData.Add(temp.key, temp);

			// Level 20 of group 5: max_level 44505, levelreward 3000000.
			temp = new MissionLevelTemplate();
			temp.key = "5020";
			temp.level = 20;
			temp.max_level = 44505;
			temp.levelreward = 3000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5021";
			temp.level = 21;
			temp.max_level = 50740;
			temp.levelreward = 3275000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5022";
			temp.level = 22;
			temp.max_level = 57283;
			temp.levelreward = 3575000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5023";
			temp.level = 23;
			temp.max_level = 64116;
			temp.levelreward = 3875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5024";
			temp.level = 24;
			temp.max_level = 71239;
			temp.levelreward = 4200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5025";
			temp.level = 25;
			temp.max_level = 79032;
			temp.levelreward = 4525000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5026";
			temp.level = 26;
			temp.max_level = 88040;
			temp.levelreward = 4875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5027";
			temp.level = 27;
			temp.max_level = 97392;
			temp.levelreward = 5225000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5028";
			temp.level = 28;
			temp.max_level = 107107;
			temp.levelreward = 5600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5029";
			temp.level = 29;
			temp.max_level = 117166;
			temp.levelreward = 5975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5030";
			temp.level = 30;
			temp.max_level = 128095;
			temp.levelreward = 6375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5031";
			temp.level = 31;
			temp.max_level = 140510;
			temp.levelreward = 6775000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5032";
			temp.level = 32;
			temp.max_level = 153324;
			temp.levelreward = 7200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5033";
			temp.level = 33;
			temp.max_level = 166537;
			temp.levelreward = 7625000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5034";
			temp.level = 34;
			temp.max_level = 180148;
			temp.levelreward = 8075000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5035";
			temp.level = 35;
			temp.max_level = 194865;
			temp.levelreward = 8525000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5036";
			temp.level = 36;
			temp.max_level = 211376;
			temp.levelreward = 9000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5037";
			temp.level = 37;
			temp.max_level = 228359;
			temp.levelreward = 9475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5038";
			temp.level = 38;
			temp.max_level = 245795;
			temp.levelreward = 9975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5039";
			temp.level = 39;
			temp.max_level = 263684;
			temp.levelreward = 10475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5040";
			temp.level = 40;
			temp.max_level = 282950;
			temp.levelreward = 11000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5041";
			temp.level = 41;
			temp.max_level = 304355;
			temp.levelreward = 11525000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5042";
			temp.level = 42;
			temp.max_level = 326286;
			temp.levelreward = 12075000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5043";
			temp.level = 43;
			temp.max_level = 348724;
			temp.levelreward = 12625000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5044";
			temp.level = 44;
			temp.max_level = 371688;
			temp.levelreward = 13200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5045";
			temp.level = 45;
			temp.max_level = 396356;
			temp.levelreward = 13775000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5046";
			temp.level = 46;
			temp.max_level = 423507;
			temp.levelreward = 14375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5047";
			temp.level = 47;
			temp.max_level = 451256;
			temp.levelreward = 14975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5048";
			temp.level = 48;
			temp.max_level = 479585;
			temp.levelreward = 15600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5049";
			temp.level = 49;
			temp.max_level = 508512;
			temp.levelreward = 16225000;
			msData.Add(temp.key, temp);

			// Level 50 of group 5: max_level 539505, levelreward 16875000.
			temp = new MissionLevelTemplate();
			temp.key = "5050";
			temp.level = 50;
			temp.max_level = 539505;
			temp.levelreward = 16875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5051";
			temp.level = 51;
			temp.max_level = 573380;
			temp.levelreward = 17525000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5052";
			temp.level = 52;
			temp.max_level = 607908;
			temp.levelreward = 18200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5053";
			temp.level = 53;
			temp.max_level = 643106;
			temp.levelreward = 18875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5054";
			temp.level = 54;
			temp.max_level = 678975;
			temp.levelreward = 19575000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5055";
			temp.level = 55;
			temp.max_level = 717327;
			temp.levelreward = 20275000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5056";
			temp.level = 56;
			temp.max_level = 758978;
			temp.levelreward = 21000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5057";
			temp.level = 57;
			temp.max_level = 801372;
			temp.levelreward = 21725000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5058";
			temp.level = 58;
			temp.max_level = 844509;
			temp.levelreward = 22475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5059";
			temp.level = 59;
			temp.max_level = 888389;
			temp.levelreward = 23225000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5060";
			temp.level = 60;
			temp.max_level = 935260;
			temp.levelreward = 24000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5061";
			temp.level = 61;
			temp.max_level = 985883;
			temp.levelreward = 24775000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5062";
			temp.level = 62;
			temp.max_level = 1037339;
			temp.levelreward = 25575000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5063";
			temp.level = 63;
			temp.max_level = 1089629;
			temp.levelreward = 26375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5064";
			temp.level = 64;
			temp.max_level = 1142735;
			temp.levelreward = 27200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5065";
			temp.level = 65;
			temp.max_level = 1199375;
			temp.levelreward = 28025000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5066";
			temp.level = 66;
			temp.max_level = 1260275;
			temp.levelreward = 28875000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5067";
			temp.level = 67;
			temp.max_level = 1322099;
			temp.levelreward = 29725000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5068";
			temp.level = 68;
			temp.max_level = 1384847;
			temp.levelreward = 30600000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5069";
			temp.level = 69;
			temp.max_level = 1448502;
			temp.levelreward = 31475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5070";
			temp.level = 70;
			temp.max_level = 1516325;
			temp.levelreward = 32375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5071";
			temp.level = 71;
			temp.max_level = 1588933;
			temp.levelreward = 33275000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5072";
			temp.level = 72;
			temp.max_level = 1662556;
			temp.levelreward = 34200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5073";
			temp.level = 73;
			temp.max_level = 1737212;
			temp.levelreward = 35125000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5074";
			temp.level = 74;
			temp.max_level = 1812883;
			temp.levelreward = 36075000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5075";
			temp.level = 75;
			temp.max_level = 1893412;
			temp.levelreward = 37025000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5076";
			temp.level = 76;
			temp.max_level = 1979306;
			temp.levelreward = 38000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5077";
			temp.level = 77;
			temp.max_level = 2066342;
			temp.levelreward = 38975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5078";
			temp.level = 78;
			temp.max_level = 2154502;
			temp.levelreward = 39975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5079";
			temp.level = 79;
			temp.max_level = 2243803;
			temp.levelreward = 40975000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5080";
			temp.level = 80;
			temp.max_level = 2338741;
			temp.levelreward = 42000000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5081";
			temp.level = 81;
			temp.max_level = 2434876;
			temp.levelreward = 43025000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5082";
			temp.level = 82;
			temp.max_level = 2532189;
			temp.levelreward = 44075000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5083";
			temp.level = 83;
			temp.max_level = 2630698;
			temp.levelreward = 45125000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5084";
			temp.level = 84;
			temp.max_level = 2730385;
			temp.levelreward = 46200000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5085";
			temp.level = 85;
			temp.max_level = 2836307;
			temp.levelreward = 47275000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5086";
			temp.level = 86;
			temp.max_level = 2943480;
			temp.levelreward = 48375000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5087";
			temp.level = 87;
			temp.max_level = 3051903;
			temp.levelreward = 49475000;
			msData.Add(temp.key, temp);

			temp = new MissionLevelTemplate();
			temp.key = "5088";
			temp.level = 88;
			temp.max_level = 3161559;
			temp.levelreward = 50600000;
			msData.Add(temp.key, temp);

			// 3272465 here is the largest max_level in the table; the last row of group 4 at this
			// level has 2655600.
			temp = new MissionLevelTemplate();
			temp.key = "5089";
			temp.level = 89;
			temp.max_level = 3272465;
			temp.levelreward = 51725000;
			msData.Add(temp.key, temp);

			// Final row of the whole table, at level 90. It also holds the largest levelreward,
			// 52875000, set on the line below, next to a max_level of 0.
			temp = new MissionLevelTemplate();
			temp.key = "5090";
			temp.level = 90;
			temp.max_level = 0;
			temp.levelreward = 52875000;
			msData.Add(temp.key, temp);
		}
		// Reached on every call, whether or not the block above ran. msData comes from its field
		// initializer, so it is never null here.
		return msData;
	}

	/// <summary>
	/// Looks up one row by exact key. The arguments are converted with ToString and joined with
	/// ":", so Tem(3, 12) looks for "3:12" and Tem(3012) for "3012". It returns null when no row
	/// has that key, so with Dic's four-digit keys any call with two or more arguments returns
	/// null. At least one argument is required: Tem() gives an empty keys array, and keys[0] throws
	/// IndexOutOfRangeException.
	/// </summary>
	public static MissionLevelTemplate Tem(params object[] keys)
	{
		// Loads the table first, so a Tem that runs before any Dic or Lis still finds the rows.
		Dic();
		// The first argument seeds the builder. A null element here or later throws
		// NullReferenceException on ToString. A literal Tem(null) passes a null array, so reading
		// keys[0] throws before any ToString is called.
		System.Text.StringBuilder keysStr = new System.Text.StringBuilder(keys[0].ToString());
		// With one argument the loop is skipped and the key is just keys[0].ToString(), with no
		// trailing colon, unlike the prefix Lis builds.
		if(keys.Length > 1)
		{
			for(int index = 1; index < keys.Length; index++)
			{
				// A separator goes before each later argument, so three arguments a, b and c give
				// "a:b:c", with colons only between segments.
				keysStr.Append(":").Append(keys[index].ToString());
			}
		}
		MissionLevelTemplate temp;
		// A single lookup with the dictionary's default string comparer, which compares strings
		// ordinally. "1001", " 1001" and "01001" are therefore different keys: Tem(" 1001") and
		// Tem("01001") both return null, while Tem(1001) finds the row.
		if (msData.TryGetValue(keysStr.ToString(), out temp))
		{
			// The shared row itself, not a copy; writing to its fields changes the table for every
			// later caller.
			return temp;
		}
		// A missing key gives null rather than an exception, so callers that read fields from the
		// result need a null check first.
		return null;
	}

	/// <summary>
	/// Static and protected, so every caller and any subclass share one dictionary for the life of
	/// the static data. It is created empty by this initializer and filled only by Dic, keyed by
	/// the row key strings.
	/// </summary>
	protected static Dictionary<string, MissionLevelTemplate> msData = new Dictionary<string, MissionLevelTemplate>(); 

	/// <summary>
	/// Set to true by Dic before the first row is added, and never reset inside this class, so the
	/// build runs at most once. Because the flag is protected, a subclass can also read or change
	/// it.
	/// </summary>
	protected static bool msIsInit = false;

}
