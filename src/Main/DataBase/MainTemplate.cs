/*
 * Builds a fixed in-memory table of 378 level rows split into five series, and offers two ways to
 * look rows up. Each row holds level, price, speed, carriernum and three *_godlen values. Dic
 * fills the shared static dictionary on its first call, keyed by each row's four-digit key string,
 * and returns that same dictionary on every call. Tem and Lis both call Dic before reading, so the
 * table is ready whichever method a caller uses first. Tem joins its arguments with colons into
 * one exact key and returns the row or null. Lis builds a colon-ended prefix and returns every row
 * whose key, plus a colon, starts with it.
 */
using System;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// Each instance is one row of the table, and the static members hold the table and its lookups.
/// There is no constructor logic, so a new MainTemplate has key null and every number zero until
/// Dic assigns its fields. Every row in the table is built that way and then added under its own
/// key. Rows are plain public fields with no checks, so any caller holding a row can change it for
/// all other callers.
/// </summary>
public class MainTemplate
{
		/// <summary>
		/// The one table shared by the whole process. Dic adds each row here once, and Tem, Lis and
		/// Dic's own return value all read this same instance. The dictionary key is always the
		/// row's own key text, passed as obj.key to Add, so for every stored row msData[k].key
		/// equals k. Because the field is protected, subclasses reach the same dictionary and see
		/// the same rows.
		/// </summary>
		protected static Dictionary<string,MainTemplate> msData = new Dictionary<string,MainTemplate>();
		/// <summary>
		/// Guards the one-time fill in Dic. It becomes true before the first row is added, so the
		/// fill never runs twice. If an Add throws part way through, for instance on a repeated
		/// key, later calls still see true and get back only the rows added before the throw.
		/// </summary>
		protected static bool msIsInit = false;
    /// <summary>
    /// In every row Dic adds, this is four digits: the series digit 1 to 5, then the level padded
    /// to three digits. For example, "2017" holds level 17 of series 2 and "4090" holds level 90 of
    /// series 4. Tem and Lis compare whole strings against this text, so a row is found only by its
    /// full key.
    /// </summary>
    public string key;  //ID
		/// <summary>
		/// Counts from 1 within each series and starts again at 1 when the leading key digit
		/// changes. Series 1 runs to level 54, series 2 and 3 to level 72, and series 4 and 5 to
		/// level 90, which gives 54 + 72 + 72 + 90 + 90 = 378 rows.
		/// </summary>
		public int level;  //等级
		/// <summary>
		/// Grows by a fixed step in the first ten levels of each series and by about 1.2 per level
		/// after that. Rows are worked through in the comments on the series they belong to.
		/// </summary>
		public float price;  //售价
		/// <summary>
		/// Depends only on level, never on series: every series has the same value at the same
		/// level. It is 20 for levels 1 to 4 and is divided by 1.05 at each multiple of five, so
		/// level L has 20 / 1.05^floor(L/5). For level 12 that is 20 / 1.05^2 = 18.140589. For
		/// level 90 it is 20 / 1.05^18 = 8.310413.
		/// </summary>
		public float speed;  //前进速度
		/// <summary>
		/// Equals level in every row Dic adds. For example, the "3040" row has level 40 and
		/// carriernum 40, and the "5090" row has level 90 and carriernum 90.
		/// </summary>
		public int carriernum;  //台车数量
		/// <summary>
		/// Zero only in the last row of each series, which are 1054, 2072, 3072, 4090 and 5090. In
		/// those rows speed_godlen and carriernum_godlen are also zero. In every other row all
		/// three *_godlen values are positive and rise with level.
		/// </summary>
		public float price_godlen;  //升级金额
		/// <summary>
		/// Within a series the three *_godlen values keep nearly fixed proportions to this one.
		/// price_godlen is about 2.25 times it in series 1, 2.5 times in series 2 and 3, and 2.75
		/// times in series 4 and 5. carriernum_godlen is about 1.75, 1.5, 1.5, 1.25 and 1.25 times
		/// it for series 1 to 5.
		/// </summary>
		public float speed_godlen;  //升级速度
		/// <summary>
		/// In series 2 level 1 the three values are 500, 200 and 300, so this one is 200 × 1.5 =
		/// 300, and price_godlen is 200 × 2.5 = 500.
		/// </summary>
		public float carriernum_godlen;  //升级台车数量

		/// <summary>
		/// Returns every row whose key, followed by one colon, starts with the arguments joined
		/// together, each argument followed by a colon. With the four-digit keys Dic stores, only
		/// whole keys match. Lis(1001) builds "1001:" and returns the single "1001" row. Lis(1)
		/// builds "1:" and returns an empty list, because no key has a colon as its second
		/// character. Lis() with no arguments builds an empty prefix that every row matches, so it
		/// returns all 378 rows.
		/// </summary>
		public static List<MainTemplate> Lis(params object[] keys){
			// Fills the table on first use, so a Lis call made before any Dic or Tem call still
			// sees every row.
			Dic ();
			// Starts empty, so a call with no arguments leaves the prefix empty, and the
			// StartsWith test below then accepts every key.
			string key = string.Empty;
			// Arguments are taken in order, and each contributes its ToString text. A null
			// argument throws NullReferenceException at ToString before any row is checked.
			foreach (object k in keys) {
				// The colon after every part works with the colon added to d.Key below to stop a
				// prefix matching inside a longer key. For example, Lis(100) builds "100:", which
				// is not a prefix of "1001:", so the 1001 row is not returned.
				key += k.ToString () + ":";
			}
			// A new list on every call. It holds the shared row objects rather than copies, so
			// changing a field through this list changes the table seen by Tem, Lis and Dic.
			List<MainTemplate> result = new List<MainTemplate> ();
			// Visits every row on every call, so the cost grows with the table size, not the match
			// count. Rows come in the dictionary's enumeration order, which Dictionary does not
			// promise to match insertion order, so callers should not treat the result as sorted
			// by level.
			foreach (KeyValuePair<string, MainTemplate> d in msData) {
				// d.Key is already a string, so ToString returns the same text. Adding the colon
				// means a whole key matches its own prefix: "1001:" starts with "1001:". An empty
				// prefix is a prefix of every string.
				if ((d.Key.ToString () + ":").StartsWith (key)) {
					result.Add (d.Value);
				}
			}
			// Empty, not null, when nothing matches.
			return result;
		}
		/// <summary>
		/// Builds the table on the first call and returns the same static dictionary on that call
		/// and on every later one. The caller gets the live table, not a copy, so rows added,
		/// removed or changed through it are seen by Tem and Lis.
		/// </summary>
		public static Dictionary<string,MainTemplate>Dic(){
			// Only the first call enters this block; every later call goes straight to the return.
			if (!msIsInit) {
				// Set before any row is added, so this block cannot run a second time even if it
				// stops part way.
				msIsInit = true;

				// Every row follows the same three steps: create a new instance, set all eight
				// fields, then Add it under its own key. If a block were copied without its new
				// MainTemplate (), it would overwrite the row already stored under the previous
				// key. That same object would then be stored a second time, and both keys would
				// show the later values.
				MainTemplate obj = new MainTemplate ();
				// Series 1 starts here and runs through "1054". The first digit of the key names
				// the series and the remaining digits give the level.
				obj.key = "1001";
				obj.level = 1;
				// Each literal is a double cast to float. Whole numbers up to 16777216 are stored
				// exactly. Larger ones are held as the nearest float, which can differ from the
				// written digits; examples appear further down the table.
				obj.price = (float)(11.000000);
				// Levels 1 to 4 of every series share this starting speed of 20. The first drop
				// comes at level 5.
				obj.speed = (float)(20.000000);
				// The first carriernum of each series is 1, and it rises by one per level.
				obj.carriernum = 1;
				// Level 1 of series 1 has 225 : 100 : 175, so price_godlen is exactly 100 × 2.25
				// and carriernum_godlen exactly 100 × 1.75. These are the proportions the rest of
				// this series follows.
				obj.price_godlen = (float)(225.000000);
				obj.speed_godlen = (float)(100.000000);
				obj.carriernum_godlen = (float)(175.000000);

				// Dictionary.Add throws ArgumentException for a key that is already present, so
				// every row must have its own key. The 378 keys as listed are all different, so
				// the first call adds every row.
				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1002";
				obj.level = 2;
				// Series 1 prices for levels 1 to 10 grow by 12, 20, 28, 36, 44, 52, 60, 68 and
				// 76, each step 8 more than the one before. That gives 11, 23, 43, 71, 107, 151,
				// 203, 263, 331 and 407.
				obj.price = (float)(23.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 2;
				// price_godlen in series 1 grows quickly at first and then more slowly. 540 / 225
				// = 2.4, then 1080 / 540 = 2.0, 1944 / 1080 = 1.8 and 3110 / 1944 = 1.6.
				obj.price_godlen = (float)(540.000000);
				obj.speed_godlen = (float)(240.000000);
				// 240 × 1.75 = 420 and 240 × 2.25 = 540, so the series 1 proportions still hold
				// exactly at level 2.
				obj.carriernum_godlen = (float)(420.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1003";
				obj.level = 3;
				obj.price = (float)(43.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 3;
				obj.price_godlen = (float)(1080.000000);
				obj.speed_godlen = (float)(480.000000);
				// Level 3 keeps the proportions exactly: 480 × 2.25 = 1080 and 480 × 1.75 = 840.
				obj.carriernum_godlen = (float)(840.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1004";
				obj.level = 4;
				// 71 = 43 + 28, so the step has grown by 8 again, from 20 to 28.
				obj.price = (float)(71.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 4;
				// 1944 / 1080 = 1.8, one more stage of the slowing growth of price_godlen in this
				// series.
				obj.price_godlen = (float)(1944.000000);
				obj.speed_godlen = (float)(864.000000);
				obj.carriernum_godlen = (float)(1512.000000);

				msData.Add (obj.key, obj);



				// Level 5 is the first row with a lower speed. The same drop appears at level 5 in
				// all five series.
				obj = new MainTemplate ();
				obj.key = "1005";
				obj.level = 5;
				// 107 = 71 + 36, so the price step keeps growing by 8 per level.
				obj.price = (float)(107.000000);
				// First speed step: 20 / 1.05 = 19.047619. This value is used for levels 5 to 9 in
				// every series.
				obj.speed = (float)(19.047619);
				obj.carriernum = 5;
				// From here the proportions are approximate because each value is a whole number.
				// 3110 / 1382 = 2.2504 and 2419 / 1382 = 1.7504, close to 2.25 and 1.75 but not
				// exact.
				obj.price_godlen = (float)(3110.000000);
				obj.speed_godlen = (float)(1382.000000);
				obj.carriernum_godlen = (float)(2419.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1006";
				obj.level = 6;
				obj.price = (float)(151.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 6;
				// Between levels 5 and 10 of series 1, price_godlen grows by about 1.4 per level:
				// 4354 / 3110 = 1.40 and 6097 / 4354 = 1.40.
				obj.price_godlen = (float)(4354.000000);
				obj.speed_godlen = (float)(1935.000000);
				obj.carriernum_godlen = (float)(3386.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1007";
				obj.level = 7;
				obj.price = (float)(203.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 7;
				obj.price_godlen = (float)(6097.000000);
				obj.speed_godlen = (float)(2710.000000);
				obj.carriernum_godlen = (float)(4742.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1008";
				obj.level = 8;
				obj.price = (float)(263.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 8;
				// 8536 / 6097 = 1.40, so the 1.4 growth per level still holds at level 8.
				obj.price_godlen = (float)(8536.000000);
				obj.speed_godlen = (float)(3794.000000);
				obj.carriernum_godlen = (float)(6639.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1009";
				obj.level = 9;
				obj.price = (float)(331.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 9;
				// 11951 / 8536 = 1.40, the last level of the 1.4 stretch before the growth eases.
				obj.price_godlen = (float)(11951.000000);
				obj.speed_godlen = (float)(5311.000000);
				obj.carriernum_godlen = (float)(9295.000000);

				msData.Add (obj.key, obj);



				// Level 10 is where series 1 prices stop growing by a fixed step. From here each
				// price is about 1.2 times the one before, and the speed takes its second step.
				obj = new MainTemplate ();
				obj.key = "1010";
				obj.level = 10;
				// 407 = 331 + 76, the last fixed step. Levels 11 onward are built from this value
				// by the 1.2 factor.
				obj.price = (float)(407.000000);
				// Second speed step: 19.047619 / 1.05 = 18.140589, used for levels 10 to 14.
				obj.speed = (float)(18.140589);
				obj.carriernum = 10;
				// 7436 × 2.25 = 16731 and 7436 × 1.75 = 13013, so the proportions are exact again
				// at level 10.
				obj.price_godlen = (float)(16731.000000);
				obj.speed_godlen = (float)(7436.000000);
				obj.carriernum_godlen = (float)(13013.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1011";
				obj.level = 11;
				// 407 × 1.2 = 488.4, stored as 488.
				obj.price = (float)(488.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 11;
				// The growth of price_godlen eases to about 1.3 per level here: 21750 / 16731 =
				// 1.30.
				obj.price_godlen = (float)(21750.000000);
				obj.speed_godlen = (float)(9666.000000);
				obj.carriernum_godlen = (float)(16916.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1012";
				obj.level = 12;
				// 488 × 1.2 = 585.6, stored as 586. Level 11 rounded down and this one rounds up,
				// so the step does not follow a single rounding rule.
				obj.price = (float)(586.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 12;
				// 28273 / 21750 = 1.30, the same growth as the level before.
				obj.price_godlen = (float)(28273.000000);
				obj.speed_godlen = (float)(12566.000000);
				obj.carriernum_godlen = (float)(21990.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1013";
				obj.level = 13;
				obj.price = (float)(703.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 13;
				obj.price_godlen = (float)(36755.000000);
				obj.speed_godlen = (float)(16335.000000);
				obj.carriernum_godlen = (float)(28587.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1014";
				obj.level = 14;
				// 703 × 1.2 = 843.6, stored as 843. Any check that recomputes prices from a factor
				// of 1.2 must allow a difference of one.
				obj.price = (float)(843.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 14;
				obj.price_godlen = (float)(47790.000000);
				obj.speed_godlen = (float)(21240.000000);
				obj.carriernum_godlen = (float)(37170.000000);

				msData.Add (obj.key, obj);



				// Level 15 brings the third speed step. The price keeps growing by about 1.2: 843
				// × 1.2 = 1011.6, stored as 1012.
				obj = new MainTemplate ();
				obj.key = "1015";
				obj.level = 15;
				obj.price = (float)(1012.000000);
				// Third speed step: 18.140589 / 1.05 = 17.276752, used for levels 15 to 19.
				obj.speed = (float)(17.276752);
				obj.carriernum = 15;
				// 27612 × 2.25 = 62127 and 27612 × 1.75 = 48321, exact proportions at this level.
				obj.price_godlen = (float)(62127.000000);
				obj.speed_godlen = (float)(27612.000000);
				obj.carriernum_godlen = (float)(48321.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1016";
				obj.level = 16;
				obj.price = (float)(1215.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 16;
				// From level 16 the growth of price_godlen settles near 1.28 per level: 79515 /
				// 62127 = 1.28 and 101779 / 79515 = 1.28.
				obj.price_godlen = (float)(79515.000000);
				obj.speed_godlen = (float)(35340.000000);
				obj.carriernum_godlen = (float)(61845.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1017";
				obj.level = 17;
				obj.price = (float)(1458.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 17;
				// 101779 / 79515 = 1.28, continuing the settled growth rate.
				obj.price_godlen = (float)(101779.000000);
				obj.speed_godlen = (float)(45235.000000);
				obj.carriernum_godlen = (float)(79161.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1018";
				obj.level = 18;
				obj.price = (float)(1750.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 18;
				// Another exact row: 58000 × 2.25 = 130500 and 58000 × 1.75 = 101500.
				obj.price_godlen = (float)(130500.000000);
				obj.speed_godlen = (float)(58000.000000);
				obj.carriernum_godlen = (float)(101500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1019";
				obj.level = 19;
				// 1750 × 1.2 = 2100 exactly, so no rounding is needed here.
				obj.price = (float)(2100.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 19;
				obj.price_godlen = (float)(167040.000000);
				obj.speed_godlen = (float)(74240.000000);
				obj.carriernum_godlen = (float)(129920.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1020";
				obj.level = 20;
				// 2100 × 1.2 = 2520 exactly.
				obj.price = (float)(2520.000000);
				// Fourth speed step: 17.276752 / 1.05 = 16.454050, used for levels 20 to 24.
				obj.speed = (float)(16.454050);
				obj.carriernum = 20;
				// 95027 × 2.25 = 213810.75, stored as 213811, and 95027 × 1.75 = 166297.25, stored
				// as 166297. Both round to the nearest whole number.
				obj.price_godlen = (float)(213811.000000);
				obj.speed_godlen = (float)(95027.000000);
				obj.carriernum_godlen = (float)(166297.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1021";
				obj.level = 21;
				obj.price = (float)(3024.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 21;
				// 121600 × 2.25 = 273600 and 121600 × 1.75 = 212800, exact.
				obj.price_godlen = (float)(273600.000000);
				obj.speed_godlen = (float)(121600.000000);
				obj.carriernum_godlen = (float)(212800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1022";
				obj.level = 22;
				// 3024 × 1.2 = 3628.8, stored as 3628, another row where the factor is applied
				// with rounding down.
				obj.price = (float)(3628.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 22;
				obj.price_godlen = (float)(350208.000000);
				obj.speed_godlen = (float)(155648.000000);
				obj.carriernum_godlen = (float)(272384.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1023";
				obj.level = 23;
				obj.price = (float)(4354.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 23;
				obj.price_godlen = (float)(448245.000000);
				obj.speed_godlen = (float)(199220.000000);
				obj.carriernum_godlen = (float)(348635.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1024";
				obj.level = 24;
				obj.price = (float)(5225.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 24;
				// 573754 / 448245 = 1.28, the same growth per level as the rows before it.
				obj.price_godlen = (float)(573754.000000);
				obj.speed_godlen = (float)(255002.000000);
				obj.carriernum_godlen = (float)(446253.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1025";
				obj.level = 25;
				// 5225 × 1.2 = 6270 exactly.
				obj.price = (float)(6270.000000);
				// Fifth speed step: 16.454050 / 1.05 = 15.670524, used for levels 25 to 29.
				obj.speed = (float)(15.670524);
				obj.carriernum = 25;
				// 326400 × 2.25 = 734400 and 326400 × 1.75 = 571200. The growth from level 24 is
				// 734400 / 573754 = 1.28.
				obj.price_godlen = (float)(734400.000000);
				obj.speed_godlen = (float)(326400.000000);
				obj.carriernum_godlen = (float)(571200.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1026";
				obj.level = 26;
				obj.price = (float)(7524.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 26;
				obj.price_godlen = (float)(940032.000000);
				obj.speed_godlen = (float)(417792.000000);
				obj.carriernum_godlen = (float)(731136.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1027";
				obj.level = 27;
				obj.price = (float)(9029.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 27;
				obj.price_godlen = (float)(1203300.000000);
				obj.speed_godlen = (float)(534800.000000);
				obj.carriernum_godlen = (float)(935900.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1028";
				obj.level = 28;
				obj.price = (float)(10835.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 28;
				// 1540224 / 1203300 = 1.28, the same growth as the row before.
				obj.price_godlen = (float)(1540224.000000);
				obj.speed_godlen = (float)(684544.000000);
				obj.carriernum_godlen = (float)(1197952.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1029";
				obj.level = 29;
				obj.price = (float)(13002.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 29;
				obj.price_godlen = (float)(1971450.000000);
				obj.speed_godlen = (float)(876200.000000);
				obj.carriernum_godlen = (float)(1533350.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1030";
				obj.level = 30;
				// 13002 × 1.2 = 15602.4, stored as 15603.
				obj.price = (float)(15603.000000);
				// Sixth speed step: 15.670524 / 1.05 = 14.924308, used for levels 30 to 34.
				obj.speed = (float)(14.924308);
				obj.carriernum = 30;
				// 1121536 × 2.25 = 2523456, exact. The growth is 2523456 / 1971450 = 1.28.
				obj.price_godlen = (float)(2523456.000000);
				obj.speed_godlen = (float)(1121536.000000);
				obj.carriernum_godlen = (float)(1962688.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1031";
				obj.level = 31;
				obj.price = (float)(18724.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 31;
				obj.price_godlen = (float)(3230100.000000);
				obj.speed_godlen = (float)(1435600.000000);
				obj.carriernum_godlen = (float)(2512300.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1032";
				obj.level = 32;
				obj.price = (float)(22468.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 32;
				obj.price_godlen = (float)(4134528.000000);
				obj.speed_godlen = (float)(1837568.000000);
				obj.carriernum_godlen = (float)(3215744.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1033";
				obj.level = 33;
				obj.price = (float)(26962.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 33;
				// 2352000 × 2.25 = 5292000 and 2352000 × 1.75 = 4116000, exact.
				obj.price_godlen = (float)(5292000.000000);
				obj.speed_godlen = (float)(2352000.000000);
				obj.carriernum_godlen = (float)(4116000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1034";
				obj.level = 34;
				obj.price = (float)(32355.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 34;
				obj.price_godlen = (float)(6773760.000000);
				obj.speed_godlen = (float)(3010560.000000);
				obj.carriernum_godlen = (float)(5268480.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1035";
				obj.level = 35;
				// 32355 × 1.2 = 38826 exactly.
				obj.price = (float)(38826.000000);
				// Seventh speed step: 14.924308 / 1.05 = 14.213627, used for levels 35 to 39.
				obj.speed = (float)(14.213627);
				obj.carriernum = 35;
				// 3853520 × 2.25 = 8670420, exact. The growth is 8670420 / 6773760 = 1.28.
				obj.price_godlen = (float)(8670420.000000);
				obj.speed_godlen = (float)(3853520.000000);
				obj.carriernum_godlen = (float)(6743660.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1036";
				obj.level = 36;
				obj.price = (float)(46591.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 36;
				obj.price_godlen = (float)(11098125.000000);
				obj.speed_godlen = (float)(4932500.000000);
				obj.carriernum_godlen = (float)(8631875.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1037";
				obj.level = 37;
				obj.price = (float)(55909.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 37;
				obj.price_godlen = (float)(14205600.000000);
				obj.speed_godlen = (float)(6313600.000000);
				obj.carriernum_godlen = (float)(11048800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1038";
				obj.level = 38;
				obj.price = (float)(67091.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 38;
				obj.price_godlen = (float)(18183150.000000);
				obj.speed_godlen = (float)(8081400.000000);
				obj.carriernum_godlen = (float)(14142450.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1039";
				obj.level = 39;
				obj.price = (float)(80510.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 39;
				obj.price_godlen = (float)(23274450.000000);
				obj.speed_godlen = (float)(10344200.000000);
				obj.carriernum_godlen = (float)(18102350.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1040";
				obj.level = 40;
				// 80510 × 1.2 = 96612 exactly.
				obj.price = (float)(96612.000000);
				// Eighth speed step: 14.213627 / 1.05 = 13.536787, used for levels 40 to 44.
				obj.speed = (float)(13.536787);
				obj.carriernum = 40;
				// 29791304 / 23274450 = 1.28. This value is above 16777216 but even, and floats at
				// this size are spaced 2 apart, so it is stored exactly.
				obj.price_godlen = (float)(29791304.000000);
				obj.speed_godlen = (float)(13240580.000000);
				obj.carriernum_godlen = (float)(23171016.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1041";
				obj.level = 41;
				obj.price = (float)(115934.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 41;
				obj.price_godlen = (float)(37834964.000000);
				obj.speed_godlen = (float)(16815540.000000);
				obj.carriernum_godlen = (float)(29427196.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1042";
				obj.level = 42;
				obj.price = (float)(139121.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 42;
				obj.price_godlen = (float)(48050550.000000);
				obj.speed_godlen = (float)(21355800.000000);
				obj.carriernum_godlen = (float)(37372650.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1043";
				obj.level = 43;
				obj.price = (float)(166945.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 43;
				obj.price_godlen = (float)(61024050.000000);
				obj.speed_godlen = (float)(27121800.000000);
				obj.carriernum_godlen = (float)(47463150.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1044";
				obj.level = 44;
				obj.price = (float)(200334.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 44;
				obj.price_godlen = (float)(77500350.000000);
				obj.speed_godlen = (float)(34444600.000000);
				obj.carriernum_godlen = (float)(60278050.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1045";
				obj.level = 45;
				// 200334 × 1.2 = 240400.8, stored as 240401.
				obj.price = (float)(240401.000000);
				// Ninth speed step: 13.536787 / 1.05 = 12.892179, used for levels 45 to 49.
				obj.speed = (float)(12.892179);
				obj.carriernum = 45;
				// The growth of price_godlen eases a little to 98425350 / 77500350 = 1.27.
				obj.price_godlen = (float)(98425350.000000);
				obj.speed_godlen = (float)(43744600.000000);
				obj.carriernum_godlen = (float)(76553050.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1046";
				obj.level = 46;
				obj.price = (float)(288482.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 46;
				obj.price_godlen = (float)(124015950.000000);
				obj.speed_godlen = (float)(55118200.000000);
				obj.carriernum_godlen = (float)(96456850.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1047";
				obj.level = 47;
				obj.price = (float)(346178.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 47;
				obj.price_godlen = (float)(156260260.000000);
				obj.speed_godlen = (float)(69449000.000000);
				obj.carriernum_godlen = (float)(121535750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1048";
				obj.level = 48;
				obj.price = (float)(415414.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 48;
				obj.price_godlen = (float)(196888050.000000);
				obj.speed_godlen = (float)(87505800.000000);
				obj.carriernum_godlen = (float)(153135150.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1049";
				obj.level = 49;
				obj.price = (float)(498497.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 49;
				obj.price_godlen = (float)(248079150.000000);
				obj.speed_godlen = (float)(110257400.000000);
				obj.carriernum_godlen = (float)(192950450.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1050";
				obj.level = 50;
				// 498497 × 1.2 = 598196.4, stored as 598197.
				obj.price = (float)(598197.000000);
				// Tenth speed step: 12.892179 / 1.05 = 12.278265, used for levels 50 to 54 and so
				// for the last five rows of series 1.
				obj.speed = (float)(12.278265);
				obj.carriernum = 50;
				// The growth is down to 312579900 / 248079150 = 1.26 per level.
				obj.price_godlen = (float)(312579900.000000);
				obj.speed_godlen = (float)(138924400.000000);
				obj.carriernum_godlen = (float)(243117700.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1051";
				obj.level = 51;
				obj.price = (float)(717836.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 51;
				obj.price_godlen = (float)(390725100.000000);
				obj.speed_godlen = (float)(173655600.000000);
				obj.carriernum_godlen = (float)(303897300.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1052";
				obj.level = 52;
				obj.price = (float)(861403.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 52;
				obj.price_godlen = (float)(488407500.000000);
				obj.speed_godlen = (float)(217070000.000000);
				obj.carriernum_godlen = (float)(379872500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "1053";
				obj.level = 53;
				obj.price = (float)(1033684.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 53;
				// 610510500 lies between 2^29 and 2^30, where floats are spaced 64 apart, so it is
				// held as the nearest float, 610510528.
				obj.price_godlen = (float)(610510500.000000);
				obj.speed_godlen = (float)(271338000.000000);
				obj.carriernum_godlen = (float)(474841500.000000);

				msData.Add (obj.key, obj);



				// Last row of series 1. All three *_godlen values are zero here and in no other
				// series 1 row, and no "1055" key is added.
				obj = new MainTemplate ();
				obj.key = "1054";
				obj.level = 54;
				// 1033684 × 1.2 = 1240420.8, stored as 1240421, the highest series 1 price.
				obj.price = (float)(1240421.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 54;
				// Zero, like the two values below it. This is the only row of series 1 whose
				// *_godlen values are all zero.
				obj.price_godlen = (float)(0.000000);
				obj.speed_godlen = (float)(0.000000);
				obj.carriernum_godlen = (float)(0.000000);

				msData.Add (obj.key, obj);



				// Series 2 starts here. level, speed and carriernum repeat series 1 level by
				// level, and the series continues past it to level 72. The price is twice the
				// series 1 price at the same level, or one more than twice. For example, 22 = 2 ×
				// 11 here, and 2480842 = 2 × 1240421 at level 54.
				obj = new MainTemplate ();
				// Leading digit 2 marks series 2, so this key sorts after every series 1 key in
				// text order. Lis does not sort by key, though.
				obj.key = "2001";
				obj.level = 1;
				// 22 = 2 × 11, and the next rows follow the same doubling: 46 = 2 × 23, 86 = 2 ×
				// 43 and 142 = 2 × 71.
				obj.price = (float)(22.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 1;
				// Series 2 proportions are exact at level 1: 500 / 200 = 2.5 and 300 / 200 = 1.5.
				obj.price_godlen = (float)(500.000000);
				obj.speed_godlen = (float)(200.000000);
				obj.carriernum_godlen = (float)(300.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2002";
				obj.level = 2;
				obj.price = (float)(46.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 2;
				// 480 × 2.5 = 1200 and 480 × 1.5 = 720, exact. The growth from level 1 is 1200 /
				// 500 = 2.4, the same first ratio as series 1.
				obj.price_godlen = (float)(1200.000000);
				obj.speed_godlen = (float)(480.000000);
				obj.carriernum_godlen = (float)(720.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2003";
				obj.level = 3;
				obj.price = (float)(86.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 3;
				obj.price_godlen = (float)(2460.000000);
				obj.speed_godlen = (float)(984.000000);
				obj.carriernum_godlen = (float)(1476.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2004";
				obj.level = 4;
				obj.price = (float)(142.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 4;
				obj.price_godlen = (float)(4551.000000);
				obj.speed_godlen = (float)(1820.000000);
				obj.carriernum_godlen = (float)(2730.000000);

				msData.Add (obj.key, obj);



				// Level 5 of series 2 takes the same speed drop as level 5 of series 1.
				obj = new MainTemplate ();
				obj.key = "2005";
				obj.level = 5;
				// 214 = 2 × 107.
				obj.price = (float)(214.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 5;
				// 2912 × 2.5 = 7280 and 2912 × 1.5 = 4368, exact. The growth is 7280 / 4551 = 1.6,
				// as in series 1 (3110 / 1944 = 1.6).
				obj.price_godlen = (float)(7280.000000);
				obj.speed_godlen = (float)(2912.000000);
				obj.carriernum_godlen = (float)(4368.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2006";
				obj.level = 6;
				obj.price = (float)(302.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 6;
				obj.price_godlen = (float)(10556.000000);
				obj.speed_godlen = (float)(4222.000000);
				obj.carriernum_godlen = (float)(6333.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2007";
				obj.level = 7;
				obj.price = (float)(406.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 7;
				obj.price_godlen = (float)(15305.000000);
				obj.speed_godlen = (float)(6122.000000);
				obj.carriernum_godlen = (float)(9183.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2008";
				obj.level = 8;
				obj.price = (float)(526.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 8;
				obj.price_godlen = (float)(22190.000000);
				obj.speed_godlen = (float)(8876.000000);
				obj.carriernum_godlen = (float)(13314.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2009";
				obj.level = 9;
				obj.price = (float)(662.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 9;
				obj.price_godlen = (float)(32175.000000);
				obj.speed_godlen = (float)(12870.000000);
				obj.carriernum_godlen = (float)(19305.000000);

				msData.Add (obj.key, obj);



				// Level 10 of series 2. From here its price, like that of series 1, grows by about
				// 1.2 per level.
				obj = new MainTemplate ();
				obj.key = "2010";
				obj.level = 10;
				// 814 = 2 × 407.
				obj.price = (float)(814.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 10;
				// 18660 × 2.5 = 46650 and 18660 × 1.5 = 27990. The growth is 46650 / 32175 = 1.45.
				obj.price_godlen = (float)(46650.000000);
				obj.speed_godlen = (float)(18660.000000);
				obj.carriernum_godlen = (float)(27990.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2011";
				obj.level = 11;
				obj.price = (float)(976.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 11;
				obj.price_godlen = (float)(60645.000000);
				obj.speed_godlen = (float)(24258.000000);
				obj.carriernum_godlen = (float)(36387.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2012";
				obj.level = 12;
				obj.price = (float)(1172.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 12;
				obj.price_godlen = (float)(78838.000000);
				obj.speed_godlen = (float)(31535.000000);
				obj.carriernum_godlen = (float)(47303.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2013";
				obj.level = 13;
				obj.price = (float)(1406.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 13;
				obj.price_godlen = (float)(102500.000000);
				obj.speed_godlen = (float)(41000.000000);
				obj.carriernum_godlen = (float)(61500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2014";
				obj.level = 14;
				// 1687 is one more than 2 × 843 = 1686. This is one of the series 2 prices that
				// sit one above exact doubling.
				obj.price = (float)(1687.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 14;
				obj.price_godlen = (float)(133250.000000);
				obj.speed_godlen = (float)(53300.000000);
				obj.carriernum_godlen = (float)(79950.000000);

				msData.Add (obj.key, obj);



				// Level 15 of series 2, with the third speed step.
				obj = new MainTemplate ();
				obj.key = "2015";
				obj.level = 15;
				obj.price = (float)(2025.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 15;
				// 69290 × 2.5 = 173225 and 69290 × 1.5 = 103935, exact.
				obj.price_godlen = (float)(173225.000000);
				obj.speed_godlen = (float)(69290.000000);
				obj.carriernum_godlen = (float)(103935.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2016";
				obj.level = 16;
				obj.price = (float)(2430.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 16;
				obj.price_godlen = (float)(223450.000000);
				obj.speed_godlen = (float)(89380.000000);
				obj.carriernum_godlen = (float)(134070.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2017";
				obj.level = 17;
				obj.price = (float)(2916.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 17;
				obj.price_godlen = (float)(288250.000000);
				obj.speed_godlen = (float)(115300.000000);
				obj.carriernum_godlen = (float)(172950.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2018";
				obj.level = 18;
				obj.price = (float)(3500.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 18;
				obj.price_godlen = (float)(372000.000000);
				obj.speed_godlen = (float)(148800.000000);
				obj.carriernum_godlen = (float)(223200.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2019";
				obj.level = 19;
				obj.price = (float)(4200.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 19;
				obj.price_godlen = (float)(479880.000000);
				obj.speed_godlen = (float)(191952.000000);
				obj.carriernum_godlen = (float)(287928.000000);

				msData.Add (obj.key, obj);



				// Level 20 of series 2, with the fourth speed step.
				obj = new MainTemplate ();
				obj.key = "2020";
				obj.level = 20;
				obj.price = (float)(5040.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 20;
				// 247600 × 2.5 = 619000 and 247600 × 1.5 = 371400. The growth is 619000 / 479880 =
				// 1.29.
				obj.price_godlen = (float)(619000.000000);
				obj.speed_godlen = (float)(247600.000000);
				obj.carriernum_godlen = (float)(371400.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2021";
				obj.level = 21;
				obj.price = (float)(6048.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 21;
				obj.price_godlen = (float)(792320.000000);
				obj.speed_godlen = (float)(316928.000000);
				obj.carriernum_godlen = (float)(475392.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2022";
				obj.level = 22;
				obj.price = (float)(7257.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 22;
				obj.price_godlen = (float)(1014000.000000);
				obj.speed_godlen = (float)(405600.000000);
				obj.carriernum_godlen = (float)(608400.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2023";
				obj.level = 23;
				obj.price = (float)(8709.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 23;
				obj.price_godlen = (float)(1297920.000000);
				obj.speed_godlen = (float)(519168.000000);
				obj.carriernum_godlen = (float)(778752.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2024";
				obj.level = 24;
				// 10451 is one more than 2 × 5225 = 10450.
				obj.price = (float)(10451.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 24;
				obj.price_godlen = (float)(1661500.000000);
				obj.speed_godlen = (float)(664600.000000);
				obj.carriernum_godlen = (float)(996900.000000);

				msData.Add (obj.key, obj);



				// Level 25 of series 2, with the fifth speed step.
				obj = new MainTemplate ();
				obj.key = "2025";
				obj.level = 25;
				obj.price = (float)(12541.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 25;
				obj.price_godlen = (float)(2126720.000000);
				obj.speed_godlen = (float)(850688.000000);
				obj.carriernum_godlen = (float)(1276032.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2026";
				obj.level = 26;
				obj.price = (float)(15049.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 26;
				obj.price_godlen = (float)(2701000.000000);
				obj.speed_godlen = (float)(1080400.000000);
				obj.carriernum_godlen = (float)(1620600.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2027";
				obj.level = 27;
				obj.price = (float)(18059.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 27;
				// 1372108 × 2.5 = 3430270 and 1372108 × 1.5 = 2058162. The exact proportions hold
				// on these larger values too.
				obj.price_godlen = (float)(3430270.000000);
				obj.speed_godlen = (float)(1372108.000000);
				obj.carriernum_godlen = (float)(2058162.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2028";
				obj.level = 28;
				obj.price = (float)(21671.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 28;
				obj.price_godlen = (float)(4356500.000000);
				obj.speed_godlen = (float)(1742600.000000);
				obj.carriernum_godlen = (float)(2613900.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2029";
				obj.level = 29;
				obj.price = (float)(26005.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 29;
				obj.price_godlen = (float)(5532750.000000);
				obj.speed_godlen = (float)(2213100.000000);
				obj.carriernum_godlen = (float)(3319650.000000);

				msData.Add (obj.key, obj);



				// Level 30 of series 2, with the sixth speed step.
				obj = new MainTemplate ();
				obj.key = "2030";
				obj.level = 30;
				obj.price = (float)(31206.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 30;
				// 2810640 × 2.5 = 7026600 and 2810640 × 1.5 = 4215960, exact.
				obj.price_godlen = (float)(7026600.000000);
				obj.speed_godlen = (float)(2810640.000000);
				obj.carriernum_godlen = (float)(4215960.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2031";
				obj.level = 31;
				obj.price = (float)(37448.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 31;
				obj.price_godlen = (float)(8853500.000000);
				obj.speed_godlen = (float)(3541400.000000);
				obj.carriernum_godlen = (float)(5312100.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2032";
				obj.level = 32;
				obj.price = (float)(44937.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 32;
				obj.price_godlen = (float)(11155400.000000);
				obj.speed_godlen = (float)(4462160.000000);
				obj.carriernum_godlen = (float)(6693240.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2033";
				obj.level = 33;
				obj.price = (float)(53925.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 33;
				obj.price_godlen = (float)(14055800.000000);
				obj.speed_godlen = (float)(5622320.000000);
				obj.carriernum_godlen = (float)(8433480.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2034";
				obj.level = 34;
				obj.price = (float)(64710.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 34;
				obj.price_godlen = (float)(17710300.000000);
				obj.speed_godlen = (float)(7084120.000000);
				obj.carriernum_godlen = (float)(10626180.000000);

				msData.Add (obj.key, obj);



				// Level 35 of series 2, with the seventh speed step.
				obj = new MainTemplate ();
				obj.key = "2035";
				obj.level = 35;
				obj.price = (float)(77652.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 35;
				// 8926000 × 2.5 = 22315000 and 8926000 × 1.5 = 13389000.
				obj.price_godlen = (float)(22315000.000000);
				obj.speed_godlen = (float)(8926000.000000);
				obj.carriernum_godlen = (float)(13389000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2036";
				obj.level = 36;
				obj.price = (float)(93183.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 36;
				obj.price_godlen = (float)(28116900.000000);
				obj.speed_godlen = (float)(11246760.000000);
				obj.carriernum_godlen = (float)(16870140.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2037";
				obj.level = 37;
				obj.price = (float)(111819.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 37;
				obj.price_godlen = (float)(35427300.000000);
				obj.speed_godlen = (float)(14170920.000000);
				obj.carriernum_godlen = (float)(21256380.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2038";
				obj.level = 38;
				obj.price = (float)(134183.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 38;
				obj.price_godlen = (float)(44638400.000000);
				obj.speed_godlen = (float)(17855360.000000);
				obj.carriernum_godlen = (float)(26783040.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2039";
				obj.level = 39;
				obj.price = (float)(161020.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 39;
				obj.price_godlen = (float)(56244500.000000);
				obj.speed_godlen = (float)(22497800.000000);
				obj.carriernum_godlen = (float)(33746700.000000);

				msData.Add (obj.key, obj);



				// Level 40 of series 2, with the eighth speed step.
				obj = new MainTemplate ();
				obj.key = "2040";
				obj.level = 40;
				// 193224 = 2 × 96612, exact doubling again.
				obj.price = (float)(193224.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 40;
				// 28347200 × 2.5 = 70868000 and 28347200 × 1.5 = 42520800. The growth is 70868000
				// / 56244500 = 1.26.
				obj.price_godlen = (float)(70868000.000000);
				obj.speed_godlen = (float)(28347200.000000);
				obj.carriernum_godlen = (float)(42520800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2041";
				obj.level = 41;
				obj.price = (float)(231869.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 41;
				obj.price_godlen = (float)(89293500.000000);
				obj.speed_godlen = (float)(35717400.000000);
				obj.carriernum_godlen = (float)(53576100.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2042";
				obj.level = 42;
				obj.price = (float)(278243.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 42;
				obj.price_godlen = (float)(112510000.000000);
				obj.speed_godlen = (float)(45004000.000000);
				obj.carriernum_godlen = (float)(67506000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2043";
				obj.level = 43;
				obj.price = (float)(333891.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 43;
				obj.price_godlen = (float)(141762500.000000);
				obj.speed_godlen = (float)(56705000.000000);
				obj.carriernum_godlen = (float)(85057500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2044";
				obj.level = 44;
				obj.price = (float)(400669.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 44;
				obj.price_godlen = (float)(178621000.000000);
				obj.speed_godlen = (float)(71448400.000000);
				obj.carriernum_godlen = (float)(107172600.000000);

				msData.Add (obj.key, obj);



				// Level 45 of series 2, with the ninth speed step.
				obj = new MainTemplate ();
				obj.key = "2045";
				obj.level = 45;
				obj.price = (float)(480803.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 45;
				// 90025000 × 2.5 = 225062500 and 90025000 × 1.5 = 135037500.
				obj.price_godlen = (float)(225062500.000000);
				obj.speed_godlen = (float)(90025000.000000);
				obj.carriernum_godlen = (float)(135037500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2046";
				obj.level = 46;
				obj.price = (float)(576964.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 46;
				obj.price_godlen = (float)(283579000.000000);
				obj.speed_godlen = (float)(113431600.000000);
				obj.carriernum_godlen = (float)(170147400.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2047";
				obj.level = 47;
				obj.price = (float)(692357.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 47;
				obj.price_godlen = (float)(357309500.000000);
				obj.speed_godlen = (float)(142923800.000000);
				obj.carriernum_godlen = (float)(214385700.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2048";
				obj.level = 48;
				obj.price = (float)(830829.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 48;
				obj.price_godlen = (float)(450210000.000000);
				obj.speed_godlen = (float)(180084000.000000);
				obj.carriernum_godlen = (float)(270126000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2049";
				obj.level = 49;
				obj.price = (float)(996995.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 49;
				obj.price_godlen = (float)(567265000.000000);
				obj.speed_godlen = (float)(226906000.000000);
				obj.carriernum_godlen = (float)(340359000.000000);

				msData.Add (obj.key, obj);



				// Level 50 of series 2, with the tenth speed step.
				obj = new MainTemplate ();
				obj.key = "2050";
				obj.level = 50;
				// 1196394 = 2 × 598197.
				obj.price = (float)(1196394.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 50;
				obj.price_godlen = (float)(714755000.000000);
				obj.speed_godlen = (float)(285902000.000000);
				obj.carriernum_godlen = (float)(428853000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2051";
				obj.level = 51;
				obj.price = (float)(1435672.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 51;
				obj.price_godlen = (float)(900590000.000000);
				obj.speed_godlen = (float)(360236000.000000);
				obj.carriernum_godlen = (float)(540354000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2052";
				obj.level = 52;
				obj.price = (float)(1722807.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 52;
				obj.price_godlen = (float)(1134745000.000000);
				obj.speed_godlen = (float)(453898000.000000);
				obj.carriernum_godlen = (float)(680847000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2053";
				obj.level = 53;
				obj.price = (float)(2067368.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 53;
				obj.price_godlen = (float)(1429780000.000000);
				obj.speed_godlen = (float)(571912000.000000);
				obj.carriernum_godlen = (float)(857868000.000000);

				msData.Add (obj.key, obj);



				// Level 54, where series 1 ends. In series 2 this row still has non-zero *_godlen
				// values, and the series goes on.
				obj = new MainTemplate ();
				obj.key = "2054";
				obj.level = 54;
				// 2480842 = 2 × 1240421, the last level that can be compared with series 1.
				obj.price = (float)(2480842.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 54;
				obj.price_godlen = (float)(1801525000.000000);
				obj.speed_godlen = (float)(720610000.000000);
				obj.carriernum_godlen = (float)(1080915000.000000);

				msData.Add (obj.key, obj);



				// Level 55 exists only in series 2 to 5. Its price comes from level 54 by the
				// usual factor: 2480842 × 1.2 = 2977010.4, stored as 2977011.
				obj = new MainTemplate ();
				obj.key = "2055";
				obj.level = 55;
				obj.price = (float)(2977011.000000);
				// Eleventh speed step: 12.278265 / 1.05 = 11.693585, used for levels 55 to 59.
				obj.speed = (float)(11.693585);
				obj.carriernum = 55;
				// 907968000 × 2.5 = 2269920000 and 907968000 × 1.5 = 1361952000.
				obj.price_godlen = (float)(2269920000.000000);
				obj.speed_godlen = (float)(907968000.000000);
				obj.carriernum_godlen = (float)(1361952000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2056";
				obj.level = 56;
				obj.price = (float)(3572413.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 56;
				obj.price_godlen = (float)(2860100000.000000);
				obj.speed_godlen = (float)(1144040000.000000);
				obj.carriernum_godlen = (float)(1716060000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2057";
				obj.level = 57;
				obj.price = (float)(4286896.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 57;
				// 3603725000 lies between 2^31 and 2^32, where floats are spaced 256 apart, so it
				// is held as 3603725056.
				obj.price_godlen = (float)(3603725000.000000);
				obj.speed_godlen = (float)(1441490000.000000);
				obj.carriernum_godlen = (float)(2162235000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2058";
				obj.level = 58;
				obj.price = (float)(5144275.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 58;
				obj.price_godlen = (float)(4540695000.000000);
				obj.speed_godlen = (float)(1816278000.000000);
				obj.carriernum_godlen = (float)(2724417000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2059";
				obj.level = 59;
				obj.price = (float)(6173130.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 59;
				obj.price_godlen = (float)(5721300000.000000);
				obj.speed_godlen = (float)(2288520000.000000);
				obj.carriernum_godlen = (float)(3432780000.000000);

				msData.Add (obj.key, obj);



				// Level 60 of series 2.
				obj = new MainTemplate ();
				obj.key = "2060";
				obj.level = 60;
				obj.price = (float)(7407756.000000);
				// Twelfth speed step: 11.693585 / 1.05 = 11.136748, used for levels 60 to 64.
				obj.speed = (float)(11.136748);
				obj.carriernum = 60;
				// 2883540000 × 2.5 = 7208850000 and 2883540000 × 1.5 = 4325310000.
				obj.price_godlen = (float)(7208850000.000000);
				obj.speed_godlen = (float)(2883540000.000000);
				obj.carriernum_godlen = (float)(4325310000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2061";
				obj.level = 61;
				obj.price = (float)(8889307.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 61;
				obj.price_godlen = (float)(9083150000.000000);
				obj.speed_godlen = (float)(3633260000.000000);
				obj.carriernum_godlen = (float)(5449890000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2062";
				obj.level = 62;
				obj.price = (float)(10667169.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 62;
				obj.price_godlen = (float)(11444750000.000000);
				obj.speed_godlen = (float)(4577900000.000000);
				obj.carriernum_godlen = (float)(6866850000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2063";
				obj.level = 63;
				obj.price = (float)(12800603.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 63;
				obj.price_godlen = (float)(14420400000.000000);
				obj.speed_godlen = (float)(5768160000.000000);
				obj.carriernum_godlen = (float)(8652240000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2064";
				obj.level = 64;
				obj.price = (float)(15360724.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 64;
				obj.price_godlen = (float)(18169700000.000000);
				obj.speed_godlen = (float)(7267880000.000000);
				obj.carriernum_godlen = (float)(10901820000.000000);

				msData.Add (obj.key, obj);



				// Level 65 of series 2.
				obj = new MainTemplate ();
				obj.key = "2065";
				obj.level = 65;
				obj.price = (float)(18432868.000000);
				// Thirteenth speed step: 11.136748 / 1.05 = 10.606427, used for levels 65 to 69.
				obj.speed = (float)(10.606427);
				obj.carriernum = 65;
				obj.price_godlen = (float)(22893800000.000000);
				obj.speed_godlen = (float)(9157520000.000000);
				obj.carriernum_godlen = (float)(13736280000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2066";
				obj.level = 66;
				obj.price = (float)(22119442.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 66;
				obj.price_godlen = (float)(28617250000.000000);
				obj.speed_godlen = (float)(11446900000.000000);
				obj.carriernum_godlen = (float)(17170350000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2067";
				obj.level = 67;
				obj.price = (float)(26543332.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 67;
				obj.price_godlen = (float)(35771550000.000000);
				obj.speed_godlen = (float)(14308620000.000000);
				obj.carriernum_godlen = (float)(21462930000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2068";
				obj.level = 68;
				obj.price = (float)(31851996.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 68;
				obj.price_godlen = (float)(44714450000.000000);
				obj.speed_godlen = (float)(17885780000.000000);
				obj.carriernum_godlen = (float)(26828670000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2069";
				obj.level = 69;
				obj.price = (float)(38222396.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 69;
				obj.price_godlen = (float)(55893000000.000000);
				obj.speed_godlen = (float)(22357200000.000000);
				obj.carriernum_godlen = (float)(33535800000.000000);

				msData.Add (obj.key, obj);



				// Level 70 of series 2.
				obj = new MainTemplate ();
				obj.key = "2070";
				obj.level = 70;
				obj.price = (float)(45866876.000000);
				// Fourteenth speed step: 10.606427 / 1.05 = 10.101359, used for levels 70 to 74.
				obj.speed = (float)(10.101359);
				obj.carriernum = 70;
				// 27946600000 × 2.5 = 69866500000 and 27946600000 × 1.5 = 41919900000.
				obj.price_godlen = (float)(69866500000.000000);
				obj.speed_godlen = (float)(27946600000.000000);
				obj.carriernum_godlen = (float)(41919900000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "2071";
				obj.level = 71;
				obj.price = (float)(55040252.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 71;
				// 87333000000 / 69866500000 = 1.25, the growth per level near the end of series 2.
				obj.price_godlen = (float)(87333000000.000000);
				obj.speed_godlen = (float)(34933200000.000000);
				obj.carriernum_godlen = (float)(52399800000.000000);

				msData.Add (obj.key, obj);



				// Last row of series 2. All three *_godlen values are zero, and no "2073" key is
				// added.
				obj = new MainTemplate ();
				obj.key = "2072";
				obj.level = 72;
				// 55040252 × 1.2 = 66048302.4. The stored figure, 66048304, is within a few units
				// of that.
				obj.price = (float)(66048304.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 72;
				// Zero, as in the final row of every series.
				obj.price_godlen = (float)(0.000000);
				obj.speed_godlen = (float)(0.000000);
				obj.carriernum_godlen = (float)(0.000000);

				msData.Add (obj.key, obj);



				// Series 3 starts here and, like series 2, ends at level 72. Its early prices are
				// five times series 1: 55 = 5 × 11, 115 = 5 × 23, 215 = 5 × 43. Later prices stay
				// within a few units of five times, for example 6202106 against 5 × 1240421 =
				// 6202105.
				obj = new MainTemplate ();
				obj.key = "3001";
				obj.level = 1;
				// 55 = 5 × 11.
				obj.price = (float)(55.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 1;
				// 1250 : 500 : 750 keeps the series 2 proportions of 2.5 and 1.5. Each value is
				// also 2.5 times the series 2 amount at level 1: 500 × 2.5 = 1250.
				obj.price_godlen = (float)(1250.000000);
				obj.speed_godlen = (float)(500.000000);
				obj.carriernum_godlen = (float)(750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3002";
				obj.level = 2;
				obj.price = (float)(115.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 2;
				// 1200 × 2.5 = 3000 and 1200 × 1.5 = 1800, exact.
				obj.price_godlen = (float)(3000.000000);
				obj.speed_godlen = (float)(1200.000000);
				obj.carriernum_godlen = (float)(1800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3003";
				obj.level = 3;
				obj.price = (float)(215.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 3;
				// 2520 × 2.5 = 6300 and 2520 × 1.5 = 3780, exact.
				obj.price_godlen = (float)(6300.000000);
				obj.speed_godlen = (float)(2520.000000);
				obj.carriernum_godlen = (float)(3780.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3004";
				obj.level = 4;
				obj.price = (float)(355.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 4;
				obj.price_godlen = (float)(11970.000000);
				obj.speed_godlen = (float)(4788.000000);
				obj.carriernum_godlen = (float)(7182.000000);

				msData.Add (obj.key, obj);



				// Level 5 of series 3, with the first speed drop.
				obj = new MainTemplate ();
				obj.key = "3005";
				obj.level = 5;
				// 535 = 5 × 107.
				obj.price = (float)(535.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 5;
				// Close to, not exactly, the 2.5 and 1.5 proportions here: 20349 / 8139 = 2.5002
				// and 12209 / 8139 = 1.5001.
				obj.price_godlen = (float)(20349.000000);
				obj.speed_godlen = (float)(8139.000000);
				obj.carriernum_godlen = (float)(12209.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3006";
				obj.level = 6;
				obj.price = (float)(755.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 6;
				obj.price_godlen = (float)(29505.000000);
				obj.speed_godlen = (float)(11802.000000);
				obj.carriernum_godlen = (float)(17703.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3007";
				obj.level = 7;
				obj.price = (float)(1015.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 7;
				obj.price_godlen = (float)(42780.000000);
				obj.speed_godlen = (float)(17112.000000);
				obj.carriernum_godlen = (float)(25668.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3008";
				obj.level = 8;
				obj.price = (float)(1315.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 8;
				obj.price_godlen = (float)(62031.000000);
				obj.speed_godlen = (float)(24812.000000);
				obj.carriernum_godlen = (float)(37218.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3009";
				obj.level = 9;
				obj.price = (float)(1655.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 9;
				obj.price_godlen = (float)(89950.000000);
				obj.speed_godlen = (float)(35980.000000);
				obj.carriernum_godlen = (float)(53970.000000);

				msData.Add (obj.key, obj);



				// Level 10 of series 3.
				obj = new MainTemplate ();
				obj.key = "3010";
				obj.level = 10;
				// 2035 = 5 × 407. From here the price grows by about 1.2 per level on its own.
				obj.price = (float)(2035.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 10;
				// 52171 × 2.5 = 130427.5, stored as 130427, and 52171 × 1.5 = 78256.5, stored as
				// 78256. The half is dropped in both.
				obj.price_godlen = (float)(130427.000000);
				obj.speed_godlen = (float)(52171.000000);
				obj.carriernum_godlen = (float)(78256.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3011";
				obj.level = 11;
				// 2035 × 1.2 = 2442 exactly. That is 2 more than 5 × 488, so from here the link to
				// series 1 is approximate.
				obj.price = (float)(2442.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 11;
				obj.price_godlen = (float)(176000.000000);
				obj.speed_godlen = (float)(70400.000000);
				obj.carriernum_godlen = (float)(105600.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3012";
				obj.level = 12;
				obj.price = (float)(2930.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 12;
				obj.price_godlen = (float)(237600.000000);
				obj.speed_godlen = (float)(95040.000000);
				obj.carriernum_godlen = (float)(142560.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3013";
				obj.level = 13;
				obj.price = (float)(3516.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 13;
				obj.price_godlen = (float)(320760.000000);
				obj.speed_godlen = (float)(128304.000000);
				obj.carriernum_godlen = (float)(192456.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3014";
				obj.level = 14;
				// 4219 is 4 more than 5 × 843 = 4215. The gap comes from series 3 applying the 1.2
				// factor to its own prices.
				obj.price = (float)(4219.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 14;
				obj.price_godlen = (float)(433026.000000);
				obj.speed_godlen = (float)(173210.000000);
				obj.carriernum_godlen = (float)(259815.000000);

				msData.Add (obj.key, obj);



				// Level 15 of series 3.
				obj = new MainTemplate ();
				obj.key = "3015";
				obj.level = 15;
				obj.price = (float)(5063.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 15;
				// 233800 × 2.5 = 584500 and 233800 × 1.5 = 350700, exact.
				obj.price_godlen = (float)(584500.000000);
				obj.speed_godlen = (float)(233800.000000);
				obj.carriernum_godlen = (float)(350700.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3016";
				obj.level = 16;
				obj.price = (float)(6076.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 16;
				obj.price_godlen = (float)(754005.000000);
				obj.speed_godlen = (float)(301602.000000);
				obj.carriernum_godlen = (float)(452403.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3017";
				obj.level = 17;
				obj.price = (float)(7291.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 17;
				obj.price_godlen = (float)(972500.000000);
				obj.speed_godlen = (float)(389000.000000);
				obj.carriernum_godlen = (float)(583500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3018";
				obj.level = 18;
				obj.price = (float)(8750.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 18;
				obj.price_godlen = (float)(1254525.000000);
				obj.speed_godlen = (float)(501810.000000);
				obj.carriernum_godlen = (float)(752715.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3019";
				obj.level = 19;
				obj.price = (float)(10500.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 19;
				obj.price_godlen = (float)(1618500.000000);
				obj.speed_godlen = (float)(647400.000000);
				obj.carriernum_godlen = (float)(971100.000000);

				msData.Add (obj.key, obj);



				// Level 20 of series 3.
				obj = new MainTemplate ();
				obj.key = "3020";
				obj.level = 20;
				obj.price = (float)(12600.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 20;
				// 835146 × 2.5 = 2087865 and 835146 × 1.5 = 1252719, exact.
				obj.price_godlen = (float)(2087865.000000);
				obj.speed_godlen = (float)(835146.000000);
				obj.carriernum_godlen = (float)(1252719.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3021";
				obj.level = 21;
				obj.price = (float)(15120.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 21;
				obj.price_godlen = (float)(2672500.000000);
				obj.speed_godlen = (float)(1069000.000000);
				obj.carriernum_godlen = (float)(1603500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3022";
				obj.level = 22;
				obj.price = (float)(18144.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 22;
				obj.price_godlen = (float)(3420800.000000);
				obj.speed_godlen = (float)(1368320.000000);
				obj.carriernum_godlen = (float)(2052480.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3023";
				obj.level = 23;
				obj.price = (float)(21773.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 23;
				obj.price_godlen = (float)(4378625.000000);
				obj.speed_godlen = (float)(1751450.000000);
				obj.carriernum_godlen = (float)(2627175.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3024";
				obj.level = 24;
				obj.price = (float)(26127.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 24;
				obj.price_godlen = (float)(5604650.000000);
				obj.speed_godlen = (float)(2241860.000000);
				obj.carriernum_godlen = (float)(3362790.000000);

				msData.Add (obj.key, obj);



				// Level 25 of series 3.
				obj = new MainTemplate ();
				obj.key = "3025";
				obj.level = 25;
				obj.price = (float)(31353.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 25;
				// 2869580 × 2.5 = 7173950 and 2869580 × 1.5 = 4304370.
				obj.price_godlen = (float)(7173950.000000);
				obj.speed_godlen = (float)(2869580.000000);
				obj.carriernum_godlen = (float)(4304370.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3026";
				obj.level = 26;
				obj.price = (float)(37623.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 26;
				obj.price_godlen = (float)(9110900.000000);
				obj.speed_godlen = (float)(3644360.000000);
				obj.carriernum_godlen = (float)(5466540.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3027";
				obj.level = 27;
				obj.price = (float)(45148.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 27;
				obj.price_godlen = (float)(11570850.000000);
				obj.speed_godlen = (float)(4628340.000000);
				obj.carriernum_godlen = (float)(6942510.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3028";
				obj.level = 28;
				obj.price = (float)(54178.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 28;
				obj.price_godlen = (float)(14695000.000000);
				obj.speed_godlen = (float)(5878000.000000);
				obj.carriernum_godlen = (float)(8817000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3029";
				obj.level = 29;
				obj.price = (float)(65014.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 29;
				obj.price_godlen = (float)(18662650.000000);
				obj.speed_godlen = (float)(7465060.000000);
				obj.carriernum_godlen = (float)(11197590.000000);

				msData.Add (obj.key, obj);



				// Level 30 of series 3.
				obj = new MainTemplate ();
				obj.key = "3030";
				obj.level = 30;
				obj.price = (float)(78017.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 30;
				obj.price_godlen = (float)(23701550.000000);
				obj.speed_godlen = (float)(9480620.000000);
				obj.carriernum_godlen = (float)(14220930.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3031";
				obj.level = 31;
				obj.price = (float)(93620.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 31;
				obj.price_godlen = (float)(29863950.000000);
				obj.speed_godlen = (float)(11945580.000000);
				obj.carriernum_godlen = (float)(17918370.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3032";
				obj.level = 32;
				obj.price = (float)(112344.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 32;
				obj.price_godlen = (float)(37628600.000000);
				obj.speed_godlen = (float)(15051440.000000);
				obj.carriernum_godlen = (float)(22577160.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3033";
				obj.level = 33;
				obj.price = (float)(134813.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 33;
				obj.price_godlen = (float)(47412050.000000);
				obj.speed_godlen = (float)(18964820.000000);
				obj.carriernum_godlen = (float)(28447230.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3034";
				obj.level = 34;
				obj.price = (float)(161776.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 34;
				obj.price_godlen = (float)(59739000.000000);
				obj.speed_godlen = (float)(23895600.000000);
				obj.carriernum_godlen = (float)(35843400.000000);

				msData.Add (obj.key, obj);



				// Level 35 of series 3.
				obj = new MainTemplate ();
				obj.key = "3035";
				obj.level = 35;
				obj.price = (float)(194131.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 35;
				// 30108400 × 2.5 = 75271000 and 30108400 × 1.5 = 45162600.
				obj.price_godlen = (float)(75271000.000000);
				obj.speed_godlen = (float)(30108400.000000);
				obj.carriernum_godlen = (float)(45162600.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3036";
				obj.level = 36;
				obj.price = (float)(232957.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 36;
				obj.price_godlen = (float)(94841500.000000);
				obj.speed_godlen = (float)(37936600.000000);
				obj.carriernum_godlen = (float)(56904900.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3037";
				obj.level = 37;
				obj.price = (float)(279549.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 37;
				obj.price_godlen = (float)(119500500.000000);
				obj.speed_godlen = (float)(47800200.000000);
				obj.carriernum_godlen = (float)(71700300.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3038";
				obj.level = 38;
				obj.price = (float)(335458.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 38;
				obj.price_godlen = (float)(150570500.000000);
				obj.speed_godlen = (float)(60228200.000000);
				obj.carriernum_godlen = (float)(90342300.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3039";
				obj.level = 39;
				obj.price = (float)(402550.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 39;
				obj.price_godlen = (float)(189719000.000000);
				obj.speed_godlen = (float)(75887600.000000);
				obj.carriernum_godlen = (float)(113831400.000000);

				msData.Add (obj.key, obj);



				// Level 40 of series 3.
				obj = new MainTemplate ();
				obj.key = "3040";
				obj.level = 40;
				obj.price = (float)(483060.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 40;
				obj.price_godlen = (float)(239046000.000000);
				obj.speed_godlen = (float)(95618400.000000);
				obj.carriernum_godlen = (float)(143427600.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3041";
				obj.level = 41;
				obj.price = (float)(579672.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 41;
				obj.price_godlen = (float)(301198000.000000);
				obj.speed_godlen = (float)(120479200.000000);
				obj.carriernum_godlen = (float)(180718800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3042";
				obj.level = 42;
				obj.price = (float)(695607.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 42;
				obj.price_godlen = (float)(379509500.000000);
				obj.speed_godlen = (float)(151803800.000000);
				obj.carriernum_godlen = (float)(227705700.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3043";
				obj.level = 43;
				obj.price = (float)(834729.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 43;
				obj.price_godlen = (float)(478182000.000000);
				obj.speed_godlen = (float)(191272800.000000);
				obj.carriernum_godlen = (float)(286909200.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3044";
				obj.level = 44;
				obj.price = (float)(1001674.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 44;
				obj.price_godlen = (float)(602510000.000000);
				obj.speed_godlen = (float)(241004000.000000);
				obj.carriernum_godlen = (float)(361506000.000000);

				msData.Add (obj.key, obj);



				// Level 45 of series 3.
				obj = new MainTemplate ();
				obj.key = "3045";
				obj.level = 45;
				obj.price = (float)(1202009.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 45;
				obj.price_godlen = (float)(759165000.000000);
				obj.speed_godlen = (float)(303666000.000000);
				obj.carriernum_godlen = (float)(455499000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3046";
				obj.level = 46;
				obj.price = (float)(1442411.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 46;
				obj.price_godlen = (float)(956550000.000000);
				obj.speed_godlen = (float)(382620000.000000);
				obj.carriernum_godlen = (float)(573930000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3047";
				obj.level = 47;
				obj.price = (float)(1730894.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 47;
				obj.price_godlen = (float)(1205255000.000000);
				obj.speed_godlen = (float)(482102000.000000);
				obj.carriernum_godlen = (float)(723153000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3048";
				obj.level = 48;
				obj.price = (float)(2077073.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 48;
				obj.price_godlen = (float)(1518620000.000000);
				obj.speed_godlen = (float)(607448000.000000);
				obj.carriernum_godlen = (float)(911172000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3049";
				obj.level = 49;
				obj.price = (float)(2492487.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 49;
				obj.price_godlen = (float)(1913460000.000000);
				obj.speed_godlen = (float)(765384000.000000);
				obj.carriernum_godlen = (float)(1148076000.000000);

				msData.Add (obj.key, obj);



				// Level 50 of series 3.
				obj = new MainTemplate ();
				obj.key = "3050";
				obj.level = 50;
				// 2990985 = 5 × 598197 exactly, one of the later levels where the multiple of
				// series 1 is exact.
				obj.price = (float)(2990985.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 50;
				obj.price_godlen = (float)(2410960000.000000);
				obj.speed_godlen = (float)(964384000.000000);
				obj.carriernum_godlen = (float)(1446576000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3051";
				obj.level = 51;
				obj.price = (float)(3589182.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 51;
				obj.price_godlen = (float)(3037810000.000000);
				obj.speed_godlen = (float)(1215124000.000000);
				obj.carriernum_godlen = (float)(1822686000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3052";
				obj.level = 52;
				obj.price = (float)(4307018.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 52;
				obj.price_godlen = (float)(3827640000.000000);
				obj.speed_godlen = (float)(1531056000.000000);
				obj.carriernum_godlen = (float)(2296584000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3053";
				obj.level = 53;
				obj.price = (float)(5168422.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 53;
				obj.price_godlen = (float)(4822825000.000000);
				obj.speed_godlen = (float)(1929130000.000000);
				obj.carriernum_godlen = (float)(2893695000.000000);

				msData.Add (obj.key, obj);



				// Level 54 of series 3. Unlike series 1 at this level, it still has non-zero
				// *_godlen values.
				obj = new MainTemplate ();
				obj.key = "3054";
				obj.level = 54;
				// 6202106 against 5 × 1240421 = 6202105, one unit apart.
				obj.price = (float)(6202106.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 54;
				obj.price_godlen = (float)(6076750000.000000);
				obj.speed_godlen = (float)(2430700000.000000);
				obj.carriernum_godlen = (float)(3646050000.000000);

				msData.Add (obj.key, obj);



				// Level 55 of series 3, with the eleventh speed step.
				obj = new MainTemplate ();
				obj.key = "3055";
				obj.level = 55;
				// 6202106 × 1.2 = 7442527.2, stored as 7442528.
				obj.price = (float)(7442528.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 55;
				obj.price_godlen = (float)(7656700000.000000);
				obj.speed_godlen = (float)(3062680000.000000);
				obj.carriernum_godlen = (float)(4594020000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3056";
				obj.level = 56;
				obj.price = (float)(8931033.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 56;
				obj.price_godlen = (float)(9647450000.000000);
				obj.speed_godlen = (float)(3858980000.000000);
				obj.carriernum_godlen = (float)(5788470000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3057";
				obj.level = 57;
				obj.price = (float)(10717240.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 57;
				obj.price_godlen = (float)(12155800000.000000);
				obj.speed_godlen = (float)(4862320000.000000);
				obj.carriernum_godlen = (float)(7293480000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3058";
				obj.level = 58;
				obj.price = (float)(12860688.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 58;
				obj.price_godlen = (float)(15316300000.000000);
				obj.speed_godlen = (float)(6126520000.000000);
				obj.carriernum_godlen = (float)(9189780000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3059";
				obj.level = 59;
				obj.price = (float)(15432826.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 59;
				obj.price_godlen = (float)(19298550000.000000);
				obj.speed_godlen = (float)(7719420000.000000);
				obj.carriernum_godlen = (float)(11579130000.000000);

				msData.Add (obj.key, obj);



				// Level 60 of series 3.
				obj = new MainTemplate ();
				obj.key = "3060";
				obj.level = 60;
				obj.price = (float)(18519392.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 60;
				obj.price_godlen = (float)(24316150000.000000);
				obj.speed_godlen = (float)(9726460000.000000);
				obj.carriernum_godlen = (float)(14589690000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3061";
				obj.level = 61;
				obj.price = (float)(22223268.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 61;
				obj.price_godlen = (float)(30395200000.000000);
				obj.speed_godlen = (float)(12158080000.000000);
				obj.carriernum_godlen = (float)(18237120000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3062";
				obj.level = 62;
				obj.price = (float)(26667924.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 62;
				obj.price_godlen = (float)(37994000000.000000);
				obj.speed_godlen = (float)(15197600000.000000);
				obj.carriernum_godlen = (float)(22796400000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3063";
				obj.level = 63;
				obj.price = (float)(32001507.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 63;
				obj.price_godlen = (float)(47492500000.000000);
				obj.speed_godlen = (float)(18997000000.000000);
				obj.carriernum_godlen = (float)(28495500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3064";
				obj.level = 64;
				obj.price = (float)(38401810.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 64;
				obj.price_godlen = (float)(59365500000.000000);
				obj.speed_godlen = (float)(23746200000.000000);
				obj.carriernum_godlen = (float)(35619300000.000000);

				msData.Add (obj.key, obj);



				// Level 65 of series 3.
				obj = new MainTemplate ();
				obj.key = "3065";
				obj.level = 65;
				// 46082173 lies between 2^25 and 2^26, where floats are spaced 4 apart, so it is
				// held as 46082172.
				obj.price = (float)(46082173.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 65;
				obj.price_godlen = (float)(74207000000.000000);
				obj.speed_godlen = (float)(29682800000.000000);
				obj.carriernum_godlen = (float)(44524200000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3066";
				obj.level = 66;
				obj.price = (float)(55298610.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 66;
				obj.price_godlen = (float)(92759000000.000000);
				obj.speed_godlen = (float)(37103600000.000000);
				obj.carriernum_godlen = (float)(55655400000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3067";
				obj.level = 67;
				obj.price = (float)(66358326.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 67;
				obj.price_godlen = (float)(115949000000.000000);
				obj.speed_godlen = (float)(46379600000.000000);
				obj.carriernum_godlen = (float)(69569400000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3068";
				obj.level = 68;
				obj.price = (float)(79629990.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 68;
				obj.price_godlen = (float)(144936500000.000000);
				obj.speed_godlen = (float)(57974600000.000000);
				obj.carriernum_godlen = (float)(86961900000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3069";
				obj.level = 69;
				obj.price = (float)(95555994.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 69;
				obj.price_godlen = (float)(181170500000.000000);
				obj.speed_godlen = (float)(72468200000.000000);
				obj.carriernum_godlen = (float)(108702300000.000000);

				msData.Add (obj.key, obj);



				// Level 70 of series 3.
				obj = new MainTemplate ();
				obj.key = "3070";
				obj.level = 70;
				// 114667190 lies between 2^26 and 2^27, where floats are spaced 8 apart, so it is
				// held as 114667192.
				obj.price = (float)(114667190.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 70;
				obj.price_godlen = (float)(226463000000.000000);
				obj.speed_godlen = (float)(90585200000.000000);
				obj.carriernum_godlen = (float)(135877800000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "3071";
				obj.level = 71;
				obj.price = (float)(137600626.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 71;
				obj.price_godlen = (float)(283079000000.000000);
				obj.speed_godlen = (float)(113231600000.000000);
				obj.carriernum_godlen = (float)(169847400000.000000);

				msData.Add (obj.key, obj);



				// Last row of series 3. All three *_godlen values are zero, and no "3073" key is
				// added.
				obj = new MainTemplate ();
				obj.key = "3072";
				obj.level = 72;
				obj.price = (float)(165120754.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 72;
				// Zero, matching the final rows of series 1 and 2.
				obj.price_godlen = (float)(0.000000);
				obj.speed_godlen = (float)(0.000000);
				obj.carriernum_godlen = (float)(0.000000);

				msData.Add (obj.key, obj);



				// Series 4 starts here and runs to level 90. Its early prices are fifteen times
				// series 1: 165 = 15 × 11 and 345 = 15 × 23. Its *_godlen values keep proportions
				// of 2.75 and 1.25 to speed_godlen.
				obj = new MainTemplate ();
				obj.key = "4001";
				obj.level = 1;
				// 165 = 15 × 11. The first price steps of series 4 are 180, 300, 420 and 540,
				// growing by 120 = 15 × 8.
				obj.price = (float)(165.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 1;
				// 1500 × 2.75 = 4125 and 1500 × 1.25 = 1875, exact.
				obj.price_godlen = (float)(4125.000000);
				obj.speed_godlen = (float)(1500.000000);
				obj.carriernum_godlen = (float)(1875.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4002";
				obj.level = 2;
				obj.price = (float)(345.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 2;
				// 3750 × 2.75 = 10312.5, stored as 10312, and 3750 × 1.25 = 4687.5, stored as
				// 4687. The half is dropped, as in series 3.
				obj.price_godlen = (float)(10312.000000);
				obj.speed_godlen = (float)(3750.000000);
				obj.carriernum_godlen = (float)(4687.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4003";
				obj.level = 3;
				obj.price = (float)(645.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 3;
				// 7875 × 2.75 = 21656.25, stored as 21656, and 7875 × 1.25 = 9843.75, stored as
				// 9843.
				obj.price_godlen = (float)(21656.000000);
				obj.speed_godlen = (float)(7875.000000);
				obj.carriernum_godlen = (float)(9843.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4004";
				obj.level = 4;
				// 1065 = 15 × 71.
				obj.price = (float)(1065.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 4;
				obj.price_godlen = (float)(41145.000000);
				obj.speed_godlen = (float)(14962.000000);
				obj.carriernum_godlen = (float)(18702.000000);

				msData.Add (obj.key, obj);



				// Level 5 of series 4.
				obj = new MainTemplate ();
				obj.key = "4005";
				obj.level = 5;
				// 1605 = 15 × 107.
				obj.price = (float)(1605.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 5;
				// 25435 × 2.75 = 69946.25, yet 69947 is stored, and 25435 × 1.25 = 31793.75,
				// stored as 31794. So this row rounds up, unlike the two before it.
				obj.price_godlen = (float)(69947.000000);
				obj.speed_godlen = (float)(25435.000000);
				obj.carriernum_godlen = (float)(31794.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4006";
				obj.level = 6;
				obj.price = (float)(2265.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 6;
				obj.price_godlen = (float)(104940.000000);
				obj.speed_godlen = (float)(38160.000000);
				obj.carriernum_godlen = (float)(47700.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4007";
				obj.level = 7;
				obj.price = (float)(3045.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 7;
				obj.price_godlen = (float)(157410.000000);
				obj.speed_godlen = (float)(57240.000000);
				obj.carriernum_godlen = (float)(71550.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4008";
				obj.level = 8;
				obj.price = (float)(3945.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 8;
				obj.price_godlen = (float)(236115.000000);
				obj.speed_godlen = (float)(85860.000000);
				obj.carriernum_godlen = (float)(107325.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4009";
				obj.level = 9;
				obj.price = (float)(4965.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 9;
				obj.price_godlen = (float)(354172.000000);
				obj.speed_godlen = (float)(128790.000000);
				obj.carriernum_godlen = (float)(160987.000000);

				msData.Add (obj.key, obj);



				// Level 10 of series 4.
				obj = new MainTemplate ();
				obj.key = "4010";
				obj.level = 10;
				// 6105 = 15 × 407. Later levels grow by about 1.2 from this value.
				obj.price = (float)(6105.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 10;
				obj.price_godlen = (float)(531258.000000);
				obj.speed_godlen = (float)(193185.000000);
				obj.carriernum_godlen = (float)(241481.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4011";
				obj.level = 11;
				// 6105 × 1.2 = 7326 exactly, which is 6 more than 15 × 488 = 7320.
				obj.price = (float)(7326.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 11;
				obj.price_godlen = (float)(743765.000000);
				obj.speed_godlen = (float)(270460.000000);
				obj.carriernum_godlen = (float)(338075.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4012";
				obj.level = 12;
				obj.price = (float)(8791.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 12;
				obj.price_godlen = (float)(1041271.000000);
				obj.speed_godlen = (float)(378644.000000);
				obj.carriernum_godlen = (float)(473305.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4013";
				obj.level = 13;
				obj.price = (float)(10549.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 13;
				obj.price_godlen = (float)(1457780.000000);
				obj.speed_godlen = (float)(530102.000000);
				obj.carriernum_godlen = (float)(662627.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4014";
				obj.level = 14;
				obj.price = (float)(12659.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 14;
				obj.price_godlen = (float)(2040890.000000);
				obj.speed_godlen = (float)(742142.000000);
				obj.carriernum_godlen = (float)(927677.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4015";
				obj.level = 15;
				obj.price = (float)(15191.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 15;
				obj.price_godlen = (float)(2857244.000000);
				obj.speed_godlen = (float)(1038998.000000);
				obj.carriernum_godlen = (float)(1298747.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4016";
				obj.level = 16;
				obj.price = (float)(18229.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 16;
				obj.price_godlen = (float)(3714419.000000);
				obj.speed_godlen = (float)(1350698.000000);
				obj.carriernum_godlen = (float)(1688372.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4017";
				obj.level = 17;
				obj.price = (float)(21875.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 17;
				obj.price_godlen = (float)(4828747.000000);
				obj.speed_godlen = (float)(1755908.000000);
				obj.carriernum_godlen = (float)(2194885.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4018";
				obj.level = 18;
				obj.price = (float)(26250.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 18;
				obj.price_godlen = (float)(6277370.000000);
				obj.speed_godlen = (float)(2282680.000000);
				obj.carriernum_godlen = (float)(2853350.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4019";
				obj.level = 19;
				obj.price = (float)(31500.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 19;
				obj.price_godlen = (float)(8160570.000000);
				obj.speed_godlen = (float)(2967480.000000);
				obj.carriernum_godlen = (float)(3709350.000000);

				msData.Add (obj.key, obj);



				// Level 20 of series 4.
				obj = new MainTemplate ();
				obj.key = "4020";
				obj.level = 20;
				// 37800 = 15 × 2520, exact at this level.
				obj.price = (float)(37800.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 20;
				// 3857720 × 2.75 = 10608730 and 3857720 × 1.25 = 4822150, exact.
				obj.price_godlen = (float)(10608730.000000);
				obj.speed_godlen = (float)(3857720.000000);
				obj.carriernum_godlen = (float)(4822150.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4021";
				obj.level = 21;
				obj.price = (float)(45360.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 21;
				obj.price_godlen = (float)(13791360.000000);
				obj.speed_godlen = (float)(5015040.000000);
				obj.carriernum_godlen = (float)(6268800.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4022";
				obj.level = 22;
				obj.price = (float)(54432.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 22;
				obj.price_godlen = (float)(17928790.000000);
				obj.speed_godlen = (float)(6519560.000000);
				obj.carriernum_godlen = (float)(8149450.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4023";
				obj.level = 23;
				obj.price = (float)(65319.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 23;
				obj.price_godlen = (float)(23307404.000000);
				obj.speed_godlen = (float)(8475420.000000);
				obj.carriernum_godlen = (float)(10594275.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4024";
				obj.level = 24;
				obj.price = (float)(78383.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 24;
				obj.price_godlen = (float)(30299610.000000);
				obj.speed_godlen = (float)(11018040.000000);
				obj.carriernum_godlen = (float)(13772550.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4025";
				obj.level = 25;
				obj.price = (float)(94059.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 25;
				obj.price_godlen = (float)(39389516.000000);
				obj.speed_godlen = (float)(14323460.000000);
				obj.carriernum_godlen = (float)(17904324.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4026";
				obj.level = 26;
				obj.price = (float)(112871.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 26;
				obj.price_godlen = (float)(50418556.000000);
				obj.speed_godlen = (float)(18334020.000000);
				obj.carriernum_godlen = (float)(22917524.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4027";
				obj.level = 27;
				obj.price = (float)(135446.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 27;
				obj.price_godlen = (float)(64535900.000000);
				obj.speed_godlen = (float)(23467600.000000);
				obj.carriernum_godlen = (float)(29334500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4028";
				obj.level = 28;
				obj.price = (float)(162535.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 28;
				obj.price_godlen = (float)(82606150.000000);
				obj.speed_godlen = (float)(30038600.000000);
				obj.carriernum_godlen = (float)(37548250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4029";
				obj.level = 29;
				obj.price = (float)(195042.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 29;
				obj.price_godlen = (float)(105735850.000000);
				obj.speed_godlen = (float)(38449400.000000);
				obj.carriernum_godlen = (float)(48061750.000000);

				msData.Add (obj.key, obj);



				// Level 30 of series 4.
				obj = new MainTemplate ();
				obj.key = "4030";
				obj.level = 30;
				obj.price = (float)(234051.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 30;
				// 49215200 × 2.75 = 135341800 and 49215200 × 1.25 = 61519000.
				obj.price_godlen = (float)(135341800.000000);
				obj.speed_godlen = (float)(49215200.000000);
				obj.carriernum_godlen = (float)(61519000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4031";
				obj.level = 31;
				obj.price = (float)(280861.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 31;
				obj.price_godlen = (float)(171884350.000000);
				obj.speed_godlen = (float)(62503400.000000);
				obj.carriernum_godlen = (float)(78129250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4032";
				obj.level = 32;
				obj.price = (float)(337033.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 32;
				obj.price_godlen = (float)(218293340.000000);
				obj.speed_godlen = (float)(79379400.000000);
				obj.carriernum_godlen = (float)(99224250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4033";
				obj.level = 33;
				obj.price = (float)(404440.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 33;
				obj.price_godlen = (float)(277232450.000000);
				obj.speed_godlen = (float)(100811800.000000);
				obj.carriernum_godlen = (float)(126014750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4034";
				obj.level = 34;
				obj.price = (float)(485328.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 34;
				obj.price_godlen = (float)(352085250.000000);
				obj.speed_godlen = (float)(128031000.000000);
				obj.carriernum_godlen = (float)(160038750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4035";
				obj.level = 35;
				obj.price = (float)(582393.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 35;
				obj.price_godlen = (float)(447148350.000000);
				obj.speed_godlen = (float)(162599400.000000);
				obj.carriernum_godlen = (float)(203249250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4036";
				obj.level = 36;
				obj.price = (float)(698872.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 36;
				obj.price_godlen = (float)(563409000.000000);
				obj.speed_godlen = (float)(204876000.000000);
				obj.carriernum_godlen = (float)(256095000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4037";
				obj.level = 37;
				obj.price = (float)(838647.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 37;
				obj.price_godlen = (float)(709896000.000000);
				obj.speed_godlen = (float)(258144000.000000);
				obj.carriernum_godlen = (float)(322680000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4038";
				obj.level = 38;
				obj.price = (float)(1006376.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 38;
				obj.price_godlen = (float)(894470500.000000);
				obj.speed_godlen = (float)(325262000.000000);
				obj.carriernum_godlen = (float)(406577500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4039";
				obj.level = 39;
				obj.price = (float)(1207651.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 39;
				obj.price_godlen = (float)(1127032400.000000);
				obj.speed_godlen = (float)(409830000.000000);
				obj.carriernum_godlen = (float)(512287500.000000);

				msData.Add (obj.key, obj);



				// Level 40 of series 4.
				obj = new MainTemplate ();
				obj.key = "4040";
				obj.level = 40;
				obj.price = (float)(1449182.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 40;
				obj.price_godlen = (float)(1420061400.000000);
				obj.speed_godlen = (float)(516386000.000000);
				obj.carriernum_godlen = (float)(645482500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4041";
				obj.level = 41;
				obj.price = (float)(1739018.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 41;
				obj.price_godlen = (float)(1775075500.000000);
				obj.speed_godlen = (float)(645482000.000000);
				obj.carriernum_godlen = (float)(806852500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4042";
				obj.level = 42;
				obj.price = (float)(2086822.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 42;
				obj.price_godlen = (float)(2218843000.000000);
				obj.speed_godlen = (float)(806852000.000000);
				obj.carriernum_godlen = (float)(1008565000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4043";
				obj.level = 43;
				obj.price = (float)(2504187.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 43;
				obj.price_godlen = (float)(2773556500.000000);
				obj.speed_godlen = (float)(1008566000.000000);
				obj.carriernum_godlen = (float)(1260707500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4044";
				obj.level = 44;
				obj.price = (float)(3005024.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 44;
				obj.price_godlen = (float)(3466947000.000000);
				obj.speed_godlen = (float)(1260708000.000000);
				obj.carriernum_godlen = (float)(1575885000.000000);

				msData.Add (obj.key, obj);



				// Level 45 of series 4.
				obj = new MainTemplate ();
				obj.key = "4045";
				obj.level = 45;
				obj.price = (float)(3606029.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 45;
				obj.price_godlen = (float)(4333686250.000000);
				obj.speed_godlen = (float)(1575886000.000000);
				obj.carriernum_godlen = (float)(1969857500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4046";
				obj.level = 46;
				obj.price = (float)(4327235.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 46;
				obj.price_godlen = (float)(5417109500.000000);
				obj.speed_godlen = (float)(1969858000.000000);
				obj.carriernum_godlen = (float)(2462322400.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4047";
				obj.level = 47;
				obj.price = (float)(5192682.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 47;
				obj.price_godlen = (float)(6771380000.000000);
				obj.speed_godlen = (float)(2462320000.000000);
				obj.carriernum_godlen = (float)(3077900000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4048";
				obj.level = 48;
				obj.price = (float)(6231219.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 48;
				obj.price_godlen = (float)(8464225000.000000);
				obj.speed_godlen = (float)(3077900000.000000);
				obj.carriernum_godlen = (float)(3847375000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4049";
				obj.level = 49;
				obj.price = (float)(7477462.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 49;
				obj.price_godlen = (float)(10580295000.000000);
				obj.speed_godlen = (float)(3847380000.000000);
				obj.carriernum_godlen = (float)(4809225000.000000);

				msData.Add (obj.key, obj);



				// Level 50 of series 4.
				obj = new MainTemplate ();
				obj.key = "4050";
				obj.level = 50;
				// 8972955 = 15 × 598197 exactly.
				obj.price = (float)(8972955.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 50;
				obj.price_godlen = (float)(13225355000.000000);
				obj.speed_godlen = (float)(4809220000.000000);
				obj.carriernum_godlen = (float)(6011525000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4051";
				obj.level = 51;
				obj.price = (float)(10767546.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 51;
				obj.price_godlen = (float)(16531680000.000000);
				obj.speed_godlen = (float)(6011520000.000000);
				obj.carriernum_godlen = (float)(7514400000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4052";
				obj.level = 52;
				obj.price = (float)(12921055.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 52;
				obj.price_godlen = (float)(20664600000.000000);
				obj.speed_godlen = (float)(7514400000.000000);
				obj.carriernum_godlen = (float)(9393000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4053";
				obj.level = 53;
				obj.price = (float)(15505266.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 53;
				obj.price_godlen = (float)(25830750000.000000);
				obj.speed_godlen = (float)(9393000000.000000);
				obj.carriernum_godlen = (float)(11741250000.000000);

				msData.Add (obj.key, obj);



				// Level 54 of series 4, with non-zero *_godlen values unlike series 1 at this
				// level.
				obj = new MainTemplate ();
				obj.key = "4054";
				obj.level = 54;
				// 18606319 against 15 × 1240421 = 18606315.
				obj.price = (float)(18606319.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 54;
				obj.price_godlen = (float)(32288465000.000000);
				obj.speed_godlen = (float)(11741260000.000000);
				obj.carriernum_godlen = (float)(14676575000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4055";
				obj.level = 55;
				obj.price = (float)(22327584.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 55;
				obj.price_godlen = (float)(40360595000.000000);
				obj.speed_godlen = (float)(14676580000.000000);
				obj.carriernum_godlen = (float)(18345726000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4056";
				obj.level = 56;
				obj.price = (float)(26793100.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 56;
				obj.price_godlen = (float)(50450730000.000000);
				obj.speed_godlen = (float)(18345720000.000000);
				obj.carriernum_godlen = (float)(22932150000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4057";
				obj.level = 57;
				obj.price = (float)(32151720.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 57;
				obj.price_godlen = (float)(63063550000.000000);
				obj.speed_godlen = (float)(22932200000.000000);
				obj.carriernum_godlen = (float)(28665250000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4058";
				obj.level = 58;
				obj.price = (float)(38582064.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 58;
				obj.price_godlen = (float)(78829300000.000000);
				obj.speed_godlen = (float)(28665200000.000000);
				obj.carriernum_godlen = (float)(35831500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4059";
				obj.level = 59;
				obj.price = (float)(46298480.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 59;
				obj.price_godlen = (float)(98536900000.000000);
				obj.speed_godlen = (float)(35831600000.000000);
				obj.carriernum_godlen = (float)(44789500000.000000);

				msData.Add (obj.key, obj);



				// Level 60 of series 4.
				obj = new MainTemplate ();
				obj.key = "4060";
				obj.level = 60;
				obj.price = (float)(55558176.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 60;
				obj.price_godlen = (float)(123171400000.000000);
				obj.speed_godlen = (float)(44789600000.000000);
				obj.carriernum_godlen = (float)(55987000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4061";
				obj.level = 61;
				obj.price = (float)(66669810.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 61;
				obj.price_godlen = (float)(152732800000.000000);
				obj.speed_godlen = (float)(55539200000.000000);
				obj.carriernum_godlen = (float)(69424000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4062";
				obj.level = 62;
				obj.price = (float)(80003770.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 62;
				obj.price_godlen = (float)(189388650000.000000);
				obj.speed_godlen = (float)(68868600000.000000);
				obj.carriernum_godlen = (float)(86085750000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4063";
				obj.level = 63;
				obj.price = (float)(96004530.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 63;
				obj.price_godlen = (float)(234841750000.000000);
				obj.speed_godlen = (float)(85397000000.000000);
				obj.carriernum_godlen = (float)(106746250000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4064";
				obj.level = 64;
				obj.price = (float)(115205430.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 64;
				obj.price_godlen = (float)(291203550000.000000);
				obj.speed_godlen = (float)(105892200000.000000);
				obj.carriernum_godlen = (float)(132365250000.000000);

				msData.Add (obj.key, obj);



				// Level 65 of series 4.
				obj = new MainTemplate ();
				obj.key = "4065";
				obj.level = 65;
				obj.price = (float)(138246512.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 65;
				obj.price_godlen = (float)(361092600000.000000);
				obj.speed_godlen = (float)(131306400000.000000);
				obj.carriernum_godlen = (float)(164133000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4066";
				obj.level = 66;
				obj.price = (float)(165895822.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 66;
				obj.price_godlen = (float)(447755000000.000000);
				obj.speed_godlen = (float)(162820000000.000000);
				obj.carriernum_godlen = (float)(203525000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4067";
				obj.level = 67;
				obj.price = (float)(199074986.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 67;
				obj.price_godlen = (float)(555214000000.000000);
				obj.speed_godlen = (float)(201896000000.000000);
				obj.carriernum_godlen = (float)(252370000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4068";
				obj.level = 68;
				obj.price = (float)(238889983.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 68;
				obj.price_godlen = (float)(688468000000.000000);
				obj.speed_godlen = (float)(250352000000.000000);
				obj.carriernum_godlen = (float)(312940000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4069";
				obj.level = 69;
				obj.price = (float)(286667979.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 69;
				obj.price_godlen = (float)(853699000000.000000);
				obj.speed_godlen = (float)(310436000000.000000);
				obj.carriernum_godlen = (float)(388045000000.000000);

				msData.Add (obj.key, obj);



				// Level 70 of series 4.
				obj = new MainTemplate ();
				obj.key = "4070";
				obj.level = 70;
				obj.price = (float)(344001574.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 70;
				// 384940000000 × 2.75 = 1058585000000 and 384940000000 × 1.25 = 481175000000.
				obj.price_godlen = (float)(1058585000000.000000);
				obj.speed_godlen = (float)(384940000000.000000);
				obj.carriernum_godlen = (float)(481175000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4071";
				obj.level = 71;
				obj.price = (float)(412801887.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 71;
				obj.price_godlen = (float)(1312646500000.000000);
				obj.speed_godlen = (float)(477326400000.000000);
				obj.carriernum_godlen = (float)(596657500000.000000);

				msData.Add (obj.key, obj);



				// Level 72 of series 4. Series 2 and 3 end here, but this row still has non-zero
				// *_godlen values and the series goes on.
				obj = new MainTemplate ();
				obj.key = "4072";
				obj.level = 72;
				obj.price = (float)(495362268.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 72;
				obj.price_godlen = (float)(1627681000000.000000);
				obj.speed_godlen = (float)(591884000000.000000);
				obj.carriernum_godlen = (float)(739855000000.000000);

				msData.Add (obj.key, obj);



				// Level 73, found only in series 4 and 5.
				obj = new MainTemplate ();
				obj.key = "4073";
				obj.level = 73;
				obj.price = (float)(594434750.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 73;
				obj.price_godlen = (float)(2018324000000.000000);
				obj.speed_godlen = (float)(733936000000.000000);
				obj.carriernum_godlen = (float)(917420000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4074";
				obj.level = 74;
				obj.price = (float)(713321660.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 74;
				obj.price_godlen = (float)(2502720000000.000000);
				obj.speed_godlen = (float)(910080000000.000000);
				obj.carriernum_godlen = (float)(1137600000000.000000);

				msData.Add (obj.key, obj);



				// Level 75 of series 4.
				obj = new MainTemplate ();
				obj.key = "4075";
				obj.level = 75;
				obj.price = (float)(855986000.000000);
				// Fifteenth speed step: 10.101359 / 1.05 = 9.620342, used for levels 75 to 79.
				obj.speed = (float)(9.620342);
				obj.carriernum = 75;
				obj.price_godlen = (float)(3103375000000.000000);
				obj.speed_godlen = (float)(1128500000000.000000);
				obj.carriernum_godlen = (float)(1410625000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4076";
				obj.level = 76;
				obj.price = (float)(1027183170.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 76;
				obj.price_godlen = (float)(3848185000000.000000);
				obj.speed_godlen = (float)(1399340000000.000000);
				obj.carriernum_godlen = (float)(1749175000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4077";
				obj.level = 77;
				obj.price = (float)(1232619816.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 77;
				obj.price_godlen = (float)(4771750600000.000000);
				obj.speed_godlen = (float)(1735182000000.000000);
				obj.carriernum_godlen = (float)(2168977500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4078";
				obj.level = 78;
				obj.price = (float)(1479143796.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 78;
				obj.price_godlen = (float)(5916955000000.000000);
				obj.speed_godlen = (float)(2151620000000.000000);
				obj.carriernum_godlen = (float)(2689525000000.000000);

				msData.Add (obj.key, obj);



				// Level 79 of series 4.
				obj = new MainTemplate ();
				obj.key = "4079";
				obj.level = 79;
				obj.price = (float)(1774972555.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 79;
				// 2668000000000 × 2.75 = 7337000000000 and 2668000000000 × 1.25 = 3335000000000,
				// exact.
				obj.price_godlen = (float)(7337000000000.000000);
				obj.speed_godlen = (float)(2668000000000.000000);
				obj.carriernum_godlen = (float)(3335000000000.000000);

				msData.Add (obj.key, obj);



				// Level 80 of series 4.
				obj = new MainTemplate ();
				obj.key = "4080";
				obj.level = 80;
				obj.price = (float)(2129967066.000000);
				// Sixteenth speed step: 9.620342 / 1.05 = 9.1622305, used for levels 80 to 84.
				obj.speed = (float)(9.1622305);
				obj.carriernum = 80;
				obj.price_godlen = (float)(9097880000000.000000);
				obj.speed_godlen = (float)(3308320000000.000000);
				obj.carriernum_godlen = (float)(4135400000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4081";
				obj.level = 81;
				obj.price = (float)(2555960479.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 81;
				obj.price_godlen = (float)(11281380000000.000000);
				obj.speed_godlen = (float)(4102320000000.000000);
				obj.carriernum_godlen = (float)(5127900000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4082";
				obj.level = 82;
				obj.price = (float)(3067152575.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 82;
				obj.price_godlen = (float)(13988920000000.000000);
				obj.speed_godlen = (float)(5086880000000.000000);
				obj.carriernum_godlen = (float)(6358600000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4083";
				obj.level = 83;
				obj.price = (float)(3680583090.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 83;
				obj.price_godlen = (float)(17346284000000.000000);
				obj.speed_godlen = (float)(6307740000000.000000);
				obj.carriernum_godlen = (float)(7884675000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4084";
				obj.level = 84;
				obj.price = (float)(4416700000.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 84;
				obj.price_godlen = (float)(21509400000000.000000);
				obj.speed_godlen = (float)(7821600000000.000000);
				obj.carriernum_godlen = (float)(9777000000000.000000);

				msData.Add (obj.key, obj);



				// Level 85 of series 4.
				obj = new MainTemplate ();
				obj.key = "4085";
				obj.level = 85;
				// 5300039700 lies between 2^32 and 2^33, where floats are spaced 512 apart, so it
				// is held as 5300039680.
				obj.price = (float)(5300039700.000000);
				// Seventeenth speed step: 9.1622305 / 1.05 = 8.725934, used for levels 85 to 89.
				obj.speed = (float)(8.725934);
				obj.carriernum = 85;
				obj.price_godlen = (float)(26671644000000.000000);
				obj.speed_godlen = (float)(9698780000000.000000);
				obj.carriernum_godlen = (float)(12123475000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4086";
				obj.level = 86;
				obj.price = (float)(6360047600.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 86;
				obj.price_godlen = (float)(33072820000000.000000);
				obj.speed_godlen = (float)(12026480000000.000000);
				obj.carriernum_godlen = (float)(15033100000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4087";
				obj.level = 87;
				obj.price = (float)(7632057300.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 87;
				obj.price_godlen = (float)(41010310000000.000000);
				obj.speed_godlen = (float)(14912840000000.000000);
				obj.carriernum_godlen = (float)(18641050000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "4088";
				obj.level = 88;
				obj.price = (float)(9158469000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 88;
				obj.price_godlen = (float)(50852780000000.000000);
				obj.speed_godlen = (float)(18491920000000.000000);
				obj.carriernum_godlen = (float)(23114900000000.000000);

				msData.Add (obj.key, obj);



				// Level 89, the last series 4 row with non-zero *_godlen values.
				obj = new MainTemplate ();
				obj.key = "4089";
				obj.level = 89;
				obj.price = (float)(10990162000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 89;
				// 22930000000000 × 2.75 = 63057500000000 and 22930000000000 × 1.25 =
				// 28662500000000.
				obj.price_godlen = (float)(63057500000000.000000);
				obj.speed_godlen = (float)(22930000000000.000000);
				obj.carriernum_godlen = (float)(28662500000000.000000);

				msData.Add (obj.key, obj);



				// Last row of series 4. All three *_godlen values are zero, and no "4091" key is
				// added.
				obj = new MainTemplate ();
				obj.key = "4090";
				obj.level = 90;
				obj.price = (float)(13188194000.000000);
				// Eighteenth and last speed step: 8.725934 / 1.05 = 8.310413, which matches 20 /
				// 1.05^18.
				obj.speed = (float)(8.310413);
				obj.carriernum = 90;
				// Zero, as in the final row of every series.
				obj.price_godlen = (float)(0.000000);
				obj.speed_godlen = (float)(0.000000);
				obj.carriernum_godlen = (float)(0.000000);

				msData.Add (obj.key, obj);



				// Series 5 starts here and, like series 4, runs to level 90. Its early prices are
				// fifty times series 1: 550 = 50 × 11 and 1150 = 50 × 23. Its *_godlen values keep
				// the 2.75 and 1.25 proportions.
				obj = new MainTemplate ();
				obj.key = "5001";
				obj.level = 1;
				// 550 = 50 × 11.
				obj.price = (float)(550.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 1;
				// 5000 × 2.75 = 13750 and 5000 × 1.25 = 6250, exact.
				obj.price_godlen = (float)(13750.000000);
				obj.speed_godlen = (float)(5000.000000);
				obj.carriernum_godlen = (float)(6250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5002";
				obj.level = 2;
				obj.price = (float)(1150.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 2;
				// 12500 × 2.75 = 34375 and 12500 × 1.25 = 15625, exact.
				obj.price_godlen = (float)(34375.000000);
				obj.speed_godlen = (float)(12500.000000);
				obj.carriernum_godlen = (float)(15625.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5003";
				obj.level = 3;
				obj.price = (float)(2150.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 3;
				// 26250 × 2.75 = 72187.5, stored as 72187, and 26250 × 1.25 = 32812.5, stored as
				// 32812.
				obj.price_godlen = (float)(72187.000000);
				obj.speed_godlen = (float)(26250.000000);
				obj.carriernum_godlen = (float)(32812.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5004";
				obj.level = 4;
				obj.price = (float)(3550.000000);
				obj.speed = (float)(20.000000);
				obj.carriernum = 4;
				obj.price_godlen = (float)(137156.000000);
				obj.speed_godlen = (float)(49875.000000);
				obj.carriernum_godlen = (float)(62343.000000);

				msData.Add (obj.key, obj);



				// Level 5 of series 5.
				obj = new MainTemplate ();
				obj.key = "5005";
				obj.level = 5;
				obj.price = (float)(5350.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 5;
				// 84780 × 2.75 = 233145 and 84780 × 1.25 = 105975, exact.
				obj.price_godlen = (float)(233145.000000);
				obj.speed_godlen = (float)(84780.000000);
				obj.carriernum_godlen = (float)(105975.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5006";
				obj.level = 6;
				obj.price = (float)(7550.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 6;
				obj.price_godlen = (float)(349717.000000);
				obj.speed_godlen = (float)(127170.000000);
				obj.carriernum_godlen = (float)(158962.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5007";
				obj.level = 7;
				obj.price = (float)(10150.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 7;
				obj.price_godlen = (float)(524576.000000);
				obj.speed_godlen = (float)(190755.000000);
				obj.carriernum_godlen = (float)(238443.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5008";
				obj.level = 8;
				obj.price = (float)(13150.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 8;
				obj.price_godlen = (float)(787050.000000);
				obj.speed_godlen = (float)(286200.000000);
				obj.carriernum_godlen = (float)(357750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5009";
				obj.level = 9;
				obj.price = (float)(16550.000000);
				obj.speed = (float)(19.047619);
				obj.carriernum = 9;
				obj.price_godlen = (float)(1180575.000000);
				obj.speed_godlen = (float)(429300.000000);
				obj.carriernum_godlen = (float)(536625.000000);

				msData.Add (obj.key, obj);



				// Level 10 of series 5.
				obj = new MainTemplate ();
				obj.key = "5010";
				obj.level = 10;
				// 20350 = 50 × 407.
				obj.price = (float)(20350.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 10;
				obj.price_godlen = (float)(1770862.000000);
				obj.speed_godlen = (float)(643950.000000);
				obj.carriernum_godlen = (float)(804937.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5011";
				obj.level = 11;
				// 20350 × 1.2 = 24420 exactly, which is 20 more than 50 × 488.
				obj.price = (float)(24420.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 11;
				obj.price_godlen = (float)(2479207.000000);
				obj.speed_godlen = (float)(901530.000000);
				obj.carriernum_godlen = (float)(1126912.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5012";
				obj.level = 12;
				obj.price = (float)(29304.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 12;
				obj.price_godlen = (float)(3470890.000000);
				obj.speed_godlen = (float)(1262142.000000);
				obj.carriernum_godlen = (float)(1577677.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5013";
				obj.level = 13;
				obj.price = (float)(35164.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 13;
				obj.price_godlen = (float)(4859244.000000);
				obj.speed_godlen = (float)(1766998.000000);
				obj.carriernum_godlen = (float)(2208747.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5014";
				obj.level = 14;
				obj.price = (float)(42197.000000);
				obj.speed = (float)(18.140589);
				obj.carriernum = 14;
				obj.price_godlen = (float)(6802950.000000);
				obj.speed_godlen = (float)(2473800.000000);
				obj.carriernum_godlen = (float)(3092250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5015";
				obj.level = 15;
				obj.price = (float)(50637.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 15;
				obj.price_godlen = (float)(9524130.000000);
				obj.speed_godlen = (float)(3463320.000000);
				obj.carriernum_godlen = (float)(4329150.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5016";
				obj.level = 16;
				obj.price = (float)(60764.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 16;
				obj.price_godlen = (float)(12857570.000000);
				obj.speed_godlen = (float)(4675480.000000);
				obj.carriernum_godlen = (float)(5844350.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5017";
				obj.level = 17;
				obj.price = (float)(72917.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 17;
				obj.price_godlen = (float)(17357724.000000);
				obj.speed_godlen = (float)(6311900.000000);
				obj.carriernum_godlen = (float)(7889875.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5018";
				obj.level = 18;
				obj.price = (float)(87501.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 18;
				obj.price_godlen = (float)(23432916.000000);
				obj.speed_godlen = (float)(8521060.000000);
				obj.carriernum_godlen = (float)(10651325.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5019";
				obj.level = 19;
				obj.price = (float)(105001.000000);
				obj.speed = (float)(17.276752);
				obj.carriernum = 19;
				obj.price_godlen = (float)(31634460.000000);
				obj.speed_godlen = (float)(11503440.000000);
				obj.carriernum_godlen = (float)(14379300.000000);

				msData.Add (obj.key, obj);



				// Level 20 of series 5.
				obj = new MainTemplate ();
				obj.key = "5020";
				obj.level = 20;
				obj.price = (float)(126001.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 20;
				obj.price_godlen = (float)(42706510.000000);
				obj.speed_godlen = (float)(15529640.000000);
				obj.carriernum_godlen = (float)(19412050.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5021";
				obj.level = 21;
				obj.price = (float)(151202.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 21;
				obj.price_godlen = (float)(55518650.000000);
				obj.speed_godlen = (float)(20188600.000000);
				obj.carriernum_godlen = (float)(25235750.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5022";
				obj.level = 22;
				obj.price = (float)(181442.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 22;
				obj.price_godlen = (float)(72174300.000000);
				obj.speed_godlen = (float)(26245200.000000);
				obj.carriernum_godlen = (float)(32806500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5023";
				obj.level = 23;
				obj.price = (float)(217731.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 23;
				obj.price_godlen = (float)(93826700.000000);
				obj.speed_godlen = (float)(34118800.000000);
				obj.carriernum_godlen = (float)(42648500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5024";
				obj.level = 24;
				obj.price = (float)(261277.000000);
				obj.speed = (float)(16.454050);
				obj.carriernum = 24;
				obj.price_godlen = (float)(121974600.000000);
				obj.speed_godlen = (float)(44354400.000000);
				obj.carriernum_godlen = (float)(55443000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5025";
				obj.level = 25;
				obj.price = (float)(313532.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 25;
				obj.price_godlen = (float)(158567200.000000);
				obj.speed_godlen = (float)(57660800.000000);
				obj.carriernum_godlen = (float)(72076000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5026";
				obj.level = 26;
				obj.price = (float)(376239.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 26;
				obj.price_godlen = (float)(202965950.000000);
				obj.speed_godlen = (float)(73805800.000000);
				obj.carriernum_godlen = (float)(92257250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5027";
				obj.level = 27;
				obj.price = (float)(451487.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 27;
				obj.price_godlen = (float)(259796350.000000);
				obj.speed_godlen = (float)(94471400.000000);
				obj.carriernum_godlen = (float)(118089250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5028";
				obj.level = 28;
				obj.price = (float)(541784.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 28;
				obj.price_godlen = (float)(332539360.000000);
				obj.speed_godlen = (float)(120923400.000000);
				obj.carriernum_godlen = (float)(151154250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5029";
				obj.level = 29;
				obj.price = (float)(650141.000000);
				obj.speed = (float)(15.670524);
				obj.carriernum = 29;
				obj.price_godlen = (float)(425650500.000000);
				obj.speed_godlen = (float)(154782000.000000);
				obj.carriernum_godlen = (float)(193477500.000000);

				msData.Add (obj.key, obj);



				// Level 30 of series 5.
				obj = new MainTemplate ();
				obj.key = "5030";
				obj.level = 30;
				obj.price = (float)(780170.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 30;
				// 198121000 × 2.75 = 544832750, and 544832800 is stored, so the proportion here is
				// close but not exact.
				obj.price_godlen = (float)(544832800.000000);
				obj.speed_godlen = (float)(198121000.000000);
				obj.carriernum_godlen = (float)(247651250.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5031";
				obj.level = 31;
				obj.price = (float)(936204.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 31;
				obj.price_godlen = (float)(691938500.000000);
				obj.speed_godlen = (float)(251614000.000000);
				obj.carriernum_godlen = (float)(314517500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5032";
				obj.level = 32;
				obj.price = (float)(1123445.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 32;
				obj.price_godlen = (float)(878762500.000000);
				obj.speed_godlen = (float)(319550000.000000);
				obj.carriernum_godlen = (float)(399437500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5033";
				obj.level = 33;
				obj.price = (float)(1348134.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 33;
				obj.price_godlen = (float)(1116027000.000000);
				obj.speed_godlen = (float)(405828000.000000);
				obj.carriernum_godlen = (float)(507285000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5034";
				obj.level = 34;
				obj.price = (float)(1617760.000000);
				obj.speed = (float)(14.924308);
				obj.carriernum = 34;
				obj.price_godlen = (float)(1417355500.000000);
				obj.speed_godlen = (float)(515402000.000000);
				obj.carriernum_godlen = (float)(644252500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5035";
				obj.level = 35;
				obj.price = (float)(1941313.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 35;
				obj.price_godlen = (float)(1800040000.000000);
				obj.speed_godlen = (float)(654560000.000000);
				obj.carriernum_godlen = (float)(818200000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5036";
				obj.level = 36;
				obj.price = (float)(2329575.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 36;
				obj.price_godlen = (float)(2268051500.000000);
				obj.speed_godlen = (float)(824746000.000000);
				obj.carriernum_godlen = (float)(1030932500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5037";
				obj.level = 37;
				obj.price = (float)(2795490.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 37;
				obj.price_godlen = (float)(2857745000.000000);
				obj.speed_godlen = (float)(1039180000.000000);
				obj.carriernum_godlen = (float)(1298975000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5038";
				obj.level = 38;
				obj.price = (float)(3354588.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 38;
				obj.price_godlen = (float)(3600756500.000000);
				obj.speed_godlen = (float)(1309366000.000000);
				obj.carriernum_godlen = (float)(1636707500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5039";
				obj.level = 39;
				obj.price = (float)(4025506.000000);
				obj.speed = (float)(14.213627);
				obj.carriernum = 39;
				obj.price_godlen = (float)(4536955400.000000);
				obj.speed_godlen = (float)(1649802000.000000);
				obj.carriernum_godlen = (float)(2062252500.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5040";
				obj.level = 40;
				obj.price = (float)(4830607.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 40;
				obj.price_godlen = (float)(5716590000.000000);
				obj.speed_godlen = (float)(2078760000.000000);
				obj.carriernum_godlen = (float)(2598450000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5041";
				obj.level = 41;
				obj.price = (float)(5796729.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 41;
				obj.price_godlen = (float)(7145765000.000000);
				obj.speed_godlen = (float)(2598460000.000000);
				obj.carriernum_godlen = (float)(3248075000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5042";
				obj.level = 42;
				obj.price = (float)(6956075.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 42;
				obj.price_godlen = (float)(8932220000.000000);
				obj.speed_godlen = (float)(3248080000.000000);
				obj.carriernum_godlen = (float)(4060100000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5043";
				obj.level = 43;
				obj.price = (float)(8347290.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 43;
				obj.price_godlen = (float)(11165275000.000000);
				obj.speed_godlen = (float)(4060100000.000000);
				obj.carriernum_godlen = (float)(5075125000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5044";
				obj.level = 44;
				obj.price = (float)(10016748.000000);
				obj.speed = (float)(13.536787);
				obj.carriernum = 44;
				obj.price_godlen = (float)(13956580000.000000);
				obj.speed_godlen = (float)(5075120000.000000);
				obj.carriernum_godlen = (float)(6343900000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5045";
				obj.level = 45;
				obj.price = (float)(12020098.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 45;
				obj.price_godlen = (float)(17445724000.000000);
				obj.speed_godlen = (float)(6343900000.000000);
				obj.carriernum_godlen = (float)(7929875000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5046";
				obj.level = 46;
				obj.price = (float)(14424118.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 46;
				obj.price_godlen = (float)(21807170000.000000);
				obj.speed_godlen = (float)(7929880000.000000);
				obj.carriernum_godlen = (float)(9912350000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5047";
				obj.level = 47;
				obj.price = (float)(17308941.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 47;
				obj.price_godlen = (float)(27258990000.000000);
				obj.speed_godlen = (float)(9912360000.000000);
				obj.carriernum_godlen = (float)(12390450000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5048";
				obj.level = 48;
				obj.price = (float)(20770730.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 48;
				obj.price_godlen = (float)(34073766000.000000);
				obj.speed_godlen = (float)(12390460000.000000);
				obj.carriernum_godlen = (float)(15488075000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5049";
				obj.level = 49;
				obj.price = (float)(24924876.000000);
				obj.speed = (float)(12.892179);
				obj.carriernum = 49;
				obj.price_godlen = (float)(42592220000.000000);
				obj.speed_godlen = (float)(15488080000.000000);
				obj.carriernum_godlen = (float)(19360100000.000000);

				msData.Add (obj.key, obj);



				// Level 50 of series 5.
				obj = new MainTemplate ();
				obj.key = "5050";
				obj.level = 50;
				// 29909852 against 50 × 598197 = 29909850.
				obj.price = (float)(29909852.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 50;
				obj.price_godlen = (float)(53240275000.000000);
				obj.speed_godlen = (float)(19360100000.000000);
				// 19360100000 × 1.25 = 24200125000, and 24200124000 is stored, so this proportion
				// is also approximate.
				obj.carriernum_godlen = (float)(24200124000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5051";
				obj.level = 51;
				obj.price = (float)(35891820.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 51;
				obj.price_godlen = (float)(66550550000.000000);
				obj.speed_godlen = (float)(24200200000.000000);
				obj.carriernum_godlen = (float)(30250250000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5052";
				obj.level = 52;
				obj.price = (float)(43070184.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 52;
				obj.price_godlen = (float)(83188050000.000000);
				obj.speed_godlen = (float)(30250200000.000000);
				obj.carriernum_godlen = (float)(37812750000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5053";
				obj.level = 53;
				obj.price = (float)(51684224.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 53;
				obj.price_godlen = (float)(103985200000.000000);
				obj.speed_godlen = (float)(37812800000.000000);
				obj.carriernum_godlen = (float)(47266000000.000000);

				msData.Add (obj.key, obj);



				// Level 54 of series 5.
				obj = new MainTemplate ();
				obj.key = "5054";
				obj.level = 54;
				// 62021068 against 50 × 1240421 = 62021050.
				obj.price = (float)(62021068.000000);
				obj.speed = (float)(12.278265);
				obj.carriernum = 54;
				obj.price_godlen = (float)(129981500000.000000);
				obj.speed_godlen = (float)(47266000000.000000);
				obj.carriernum_godlen = (float)(59082500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5055";
				obj.level = 55;
				obj.price = (float)(74425280.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 55;
				obj.price_godlen = (float)(162477150000.000000);
				obj.speed_godlen = (float)(59082600000.000000);
				obj.carriernum_godlen = (float)(73853250000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5056";
				obj.level = 56;
				obj.price = (float)(89310340.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 56;
				obj.price_godlen = (float)(203096300000.000000);
				obj.speed_godlen = (float)(73853200000.000000);
				obj.carriernum_godlen = (float)(92316500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5057";
				obj.level = 57;
				obj.price = (float)(107172410.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 57;
				obj.price_godlen = (float)(253870650000.000000);
				obj.speed_godlen = (float)(92316600000.000000);
				obj.carriernum_godlen = (float)(115395750000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5058";
				obj.level = 58;
				obj.price = (float)(128606890.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 58;
				obj.price_godlen = (float)(317338450000.000000);
				obj.speed_godlen = (float)(115395800000.000000);
				obj.carriernum_godlen = (float)(144244750000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5059";
				obj.level = 59;
				obj.price = (float)(154328260.000000);
				obj.speed = (float)(11.693585);
				obj.carriernum = 59;
				obj.price_godlen = (float)(396673200000.000000);
				obj.speed_godlen = (float)(144244800000.000000);
				obj.carriernum_godlen = (float)(180306000000.000000);

				msData.Add (obj.key, obj);



				// Level 60 of series 5.
				obj = new MainTemplate ();
				obj.key = "5060";
				obj.level = 60;
				obj.price = (float)(185193920.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 60;
				obj.price_godlen = (float)(495841500000.000000);
				obj.speed_godlen = (float)(180306000000.000000);
				obj.carriernum_godlen = (float)(225382500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5061";
				obj.level = 61;
				obj.price = (float)(222232700.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 61;
				obj.price_godlen = (float)(619800500000.000000);
				obj.speed_godlen = (float)(225382000000.000000);
				obj.carriernum_godlen = (float)(281727500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5062";
				obj.level = 62;
				obj.price = (float)(266679230.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 62;
				obj.price_godlen = (float)(774752000000.000000);
				obj.speed_godlen = (float)(281728000000.000000);
				obj.carriernum_godlen = (float)(352160000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5063";
				obj.level = 63;
				obj.price = (float)(320015070.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 63;
				obj.price_godlen = (float)(968440000000.000000);
				obj.speed_godlen = (float)(352160000000.000000);
				obj.carriernum_godlen = (float)(440200000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5064";
				obj.level = 64;
				obj.price = (float)(384018100.000000);
				obj.speed = (float)(11.136748);
				obj.carriernum = 64;
				obj.price_godlen = (float)(1210550000000.000000);
				obj.speed_godlen = (float)(440200000000.000000);
				obj.carriernum_godlen = (float)(550250000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5065";
				obj.level = 65;
				obj.price = (float)(460821730.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 65;
				obj.price_godlen = (float)(1513187400000.000000);
				obj.speed_godlen = (float)(550250000000.000000);
				obj.carriernum_godlen = (float)(687812500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5066";
				obj.level = 66;
				obj.price = (float)(552986050.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 66;
				obj.price_godlen = (float)(1891483000000.000000);
				obj.speed_godlen = (float)(687812000000.000000);
				obj.carriernum_godlen = (float)(859765000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5067";
				obj.level = 67;
				obj.price = (float)(663583300.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 67;
				obj.price_godlen = (float)(2364356400000.000000);
				obj.speed_godlen = (float)(859766000000.000000);
				obj.carriernum_godlen = (float)(1074707500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5068";
				obj.level = 68;
				obj.price = (float)(796299970.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 68;
				obj.price_godlen = (float)(2955447000000.000000);
				obj.speed_godlen = (float)(1074708000000.000000);
				obj.carriernum_godlen = (float)(1343385000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5069";
				obj.level = 69;
				obj.price = (float)(955559940.000000);
				obj.speed = (float)(10.606427);
				obj.carriernum = 69;
				obj.price_godlen = (float)(3694311500000.000000);
				obj.speed_godlen = (float)(1343386000000.000000);
				obj.carriernum_godlen = (float)(1679232500000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5070";
				obj.level = 70;
				obj.price = (float)(1146671900.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 70;
				obj.price_godlen = (float)(4617888000000.000000);
				obj.speed_godlen = (float)(1679232000000.000000);
				obj.carriernum_godlen = (float)(2099040000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5071";
				obj.level = 71;
				obj.price = (float)(1376006300.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 71;
				obj.price_godlen = (float)(5726160000000.000000);
				obj.speed_godlen = (float)(2082240000000.000000);
				obj.carriernum_godlen = (float)(2602800000000.000000);

				msData.Add (obj.key, obj);



				// Level 72 of series 5, still with non-zero *_godlen values.
				obj = new MainTemplate ();
				obj.key = "5072";
				obj.level = 72;
				// 1376006300 × 1.2 = 1651207560, close to the stored 1651207600.
				obj.price = (float)(1651207600.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 72;
				obj.price_godlen = (float)(7100445000000.000000);
				obj.speed_godlen = (float)(2581980000000.000000);
				obj.carriernum_godlen = (float)(3227475000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5073";
				obj.level = 73;
				obj.price = (float)(1981449100.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 73;
				obj.price_godlen = (float)(8804566000000.000000);
				obj.speed_godlen = (float)(3201660000000.000000);
				obj.carriernum_godlen = (float)(4002075000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5074";
				obj.level = 74;
				obj.price = (float)(2377739000.000000);
				obj.speed = (float)(10.101359);
				obj.carriernum = 74;
				obj.price_godlen = (float)(10917665000000.000000);
				obj.speed_godlen = (float)(3970060000000.000000);
				obj.carriernum_godlen = (float)(4962575000000.000000);

				msData.Add (obj.key, obj);



				// Level 75 of series 5.
				obj = new MainTemplate ();
				obj.key = "5075";
				obj.level = 75;
				obj.price = (float)(2853286700.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 75;
				obj.price_godlen = (float)(13537920000000.000000);
				obj.speed_godlen = (float)(4922880000000.000000);
				obj.carriernum_godlen = (float)(6153600000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5076";
				obj.level = 76;
				obj.price = (float)(3423944000.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 76;
				obj.price_godlen = (float)(16787045000000.000000);
				obj.speed_godlen = (float)(6104380000000.000000);
				obj.carriernum_godlen = (float)(7630475000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5077";
				obj.level = 77;
				obj.price = (float)(4108732700.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 77;
				obj.price_godlen = (float)(20815960000000.000000);
				obj.speed_godlen = (float)(7569440000000.000000);
				obj.carriernum_godlen = (float)(9461800000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5078";
				obj.level = 78;
				obj.price = (float)(4930479000.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 78;
				obj.price_godlen = (float)(25811774000000.000000);
				obj.speed_godlen = (float)(9386100000000.000000);
				obj.carriernum_godlen = (float)(11732625000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5079";
				obj.level = 79;
				obj.price = (float)(5916575000.000000);
				obj.speed = (float)(9.620342);
				obj.carriernum = 79;
				obj.price_godlen = (float)(32006590000000.000000);
				obj.speed_godlen = (float)(11638760000000.000000);
				obj.carriernum_godlen = (float)(14548450000000.000000);

				msData.Add (obj.key, obj);



				// Level 80 of series 5.
				obj = new MainTemplate ();
				obj.key = "5080";
				obj.level = 80;
				obj.price = (float)(7099890000.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 80;
				obj.price_godlen = (float)(39688165000000.000000);
				obj.speed_godlen = (float)(14432060000000.000000);
				obj.carriernum_godlen = (float)(18040075000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5081";
				obj.level = 81;
				obj.price = (float)(8519868400.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 81;
				obj.price_godlen = (float)(49213340000000.000000);
				obj.speed_godlen = (float)(17895760000000.000000);
				obj.carriernum_godlen = (float)(22369700000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5082";
				obj.level = 82;
				obj.price = (float)(10223842000.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 82;
				obj.price_godlen = (float)(61024700000000.000000);
				obj.speed_godlen = (float)(22190800000000.000000);
				obj.carriernum_godlen = (float)(27738500000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5083";
				obj.level = 83;
				obj.price = (float)(12268611000.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 83;
				obj.price_godlen = (float)(75670650000000.000000);
				obj.speed_godlen = (float)(27516600000000.000000);
				obj.carriernum_godlen = (float)(34395750000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5084";
				obj.level = 84;
				obj.price = (float)(14722333000.000000);
				obj.speed = (float)(9.1622305);
				obj.carriernum = 84;
				obj.price_godlen = (float)(93831650000000.000000);
				obj.speed_godlen = (float)(34120600000000.000000);
				obj.carriernum_godlen = (float)(42650750000000.000000);

				msData.Add (obj.key, obj);



				// Level 85 of series 5.
				obj = new MainTemplate ();
				obj.key = "5085";
				obj.level = 85;
				obj.price = (float)(17666800000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 85;
				// 42309600000000 × 2.75 = 116351400000000 and 42309600000000 × 1.25 =
				// 52887000000000, exact.
				obj.price_godlen = (float)(116351400000000.000000);
				obj.speed_godlen = (float)(42309600000000.000000);
				obj.carriernum_godlen = (float)(52887000000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5086";
				obj.level = 86;
				obj.price = (float)(21200159000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 86;
				obj.price_godlen = (float)(144276000000000.000000);
				obj.speed_godlen = (float)(52464000000000.000000);
				obj.carriernum_godlen = (float)(65580000000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5087";
				obj.level = 87;
				obj.price = (float)(25440190000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 87;
				obj.price_godlen = (float)(178902350000000.000000);
				obj.speed_godlen = (float)(65055400000000.000000);
				obj.carriernum_godlen = (float)(81319250000000.000000);

				msData.Add (obj.key, obj);



				obj = new MainTemplate ();
				obj.key = "5088";
				obj.level = 88;
				obj.price = (float)(30528230000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 88;
				obj.price_godlen = (float)(221838650000000.000000);
				obj.speed_godlen = (float)(80668600000000.000000);
				obj.carriernum_godlen = (float)(100835750000000.000000);

				msData.Add (obj.key, obj);



				// Level 89, the last row of the table with non-zero *_godlen values.
				obj = new MainTemplate ();
				obj.key = "5089";
				obj.level = 89;
				obj.price = (float)(36633874000.000000);
				obj.speed = (float)(8.725934);
				obj.carriernum = 89;
				// 100029000000000 × 2.75 = 275079750000000, the largest value in the table. It is
				// well inside the float range.
				obj.price_godlen = (float)(275079750000000.000000);
				obj.speed_godlen = (float)(100029000000000.000000);
				obj.carriernum_godlen = (float)(125036250000000.000000);

				msData.Add (obj.key, obj);



				// Last row of series 5 and of the whole table. All three *_godlen values are zero,
				// and no "5091" key is added.
				obj = new MainTemplate ();
				obj.key = "5090";
				obj.level = 90;
				// 43960648000, the highest price in the table.
				obj.price = (float)(43960648000.000000);
				obj.speed = (float)(8.310413);
				obj.carriernum = 90;
				// Zero, matching the final rows of series 1 to 4.
				obj.price_godlen = (float)(0.000000);
				obj.speed_godlen = (float)(0.000000);
				obj.carriernum_godlen = (float)(0.000000);

				// The 378th Add. After it the dictionary holds every row, and msIsInit is already
				// true.
				msData.Add (obj.key, obj);

			}
			// On every call, including the first, the caller gets the one shared dictionary, not a
			// copy.
			return msData;
		}

		/// <summary>
		/// Looks up a single row by exact key. The arguments' ToString texts are joined with ":"
		/// between them and no trailing colon. Tem(1001) and Tem("1001") both return the "1001"
		/// row. Tem(1, 1) builds "1:1", which no row has, and returns null. With no arguments,
		/// keys[0] throws IndexOutOfRangeException, and a null argument throws at ToString.
		/// </summary>
		public static MainTemplate Tem(params object[] keys){
			// Fills the table first, so a lookup made before any other call still finds rows.
			Dic ();
			// The first argument starts the key with no leading colon. This is unlike Lis, where
			// every part is followed by a colon.
			StringBuilder key = new StringBuilder (keys[0].ToString ());
			// Parts after the first are each preceded by a colon, so Tem(2, 17) gives "2:17", not
			// "2017". The stored keys contain no colon, so only a single-argument call can match.
			if (keys.Length > 1 ) {
				for (int i = 1; i < keys.Length; i++) {
					key.Append (":").Append (keys[i].ToString());
				}
			}
			MainTemplate obj = null;
			// TryGetValue sets obj to null on a miss, so falling through to the return below gives
			// the same null.
			if (msData.TryGetValue(key.ToString(),out obj)) {
				return obj;
			}

			// A missing key gives null, not an exception, so callers must check for null before
			// reading fields.
			return null;
		}

}
