/*
 * Gives read access to a sheet of Lang rows held in the _rows array: by position, by id, by a
 * random pick, by enumeration, and through one named property per row. Position lookups index the
 * array directly. Id lookups scan it from the start and stop at the first row whose id matches.
 * Enumeration hands out a new SheetEnumerator built on this sheet, and ToArray hands back the
 * array itself, so every route reads the same rows. No member in this file replaces or reorders
 * _rows.
 */
using System.Collections;

namespace DataTypes {
    public partial class SheetLang : IEnumerable {
        /// <summary>
        /// Each call builds a new SheetEnumerator around this sheet, so two loops over the same
        /// sheet get separate enumerators. The interface is the non-generic IEnumerable, so foreach
        /// yields each item as object. Writing foreach (Lang row in sheet) adds a cast per item,
        /// and that cast throws InvalidCastException for any item that is not a Lang.
        /// </summary>
        public IEnumerator GetEnumerator() {
            return new SheetEnumerator(this);
        }

	    /// <summary>
	    /// Reads the array's length on each call, so it matches the array that ToArray returns.
	    /// Valid positions for the int indexer run from 0 to Length - 1, and a sheet with zero rows
	    /// has no valid position at all.
	    /// </summary>
	    public int Length { get { return _rows.Length; } } 

	    /// <summary>
	    /// Plain array access with no range check of its own. A negative index, or one at or past
	    /// Length, throws IndexOutOfRangeException, whereas the string indexer returns null on a
	    /// miss. The row object itself is returned, so any change made through it is seen by every
	    /// later lookup of that row.
	    /// </summary>
	    public Lang this[int index] { 
		    get { return _rows[index]; } 
	    }
	
	    /// <summary>
	    /// Looks a row up by its id instead of its position. The scan walks from row 0 upward and
	    /// returns at the first match. If two rows share an id, only the lower-numbered one is
	    /// reachable this way, while the fixed accessors still reach each of them by position. The
	    /// cost grows with the row count: a miss on a 389-row sheet compares all 389 ids.
	    /// </summary>
	    public Lang this[string id] { 
		    get {
			    for(int i=0;i<_rows.Length;++i) {
				    if(_rows[i].id==id) {
					    return _rows[i];
				    }
			    }
			    // Reached only when no row matched, which includes every lookup on an empty sheet.
			    // No exception marks the miss, so callers must test the result for null before
			    // using it.
			    return null;
		    } 
	    }

        /// <summary>
        /// Runs the same front-to-back scan as the string indexer but reports only whether a match
        /// exists. Calling ContainsKey and then this[key] scans the rows twice for a hit. Reading
        /// this[key] once and testing the result for null gives the same answer in one pass.
        /// </summary>
        public bool ContainsKey(string key) {
            for (int i = 0; i < _rows.Length; ++i)
                if (_rows[i].id == key) return true;
            return false;
        }

        /// <summary>
        /// Returns the sheet's own array, not a copy. Writing an element of the returned array
        /// replaces that row for this sheet as well. The int indexer, the string indexer, Random
        /// and the fixed accessor at that position then all see the new row, and reordering the
        /// array moves text under the fixed accessors in the same way.
        /// </summary>
        public Lang[] ToArray() {
            return _rows;
        }

        /// <summary>
        /// UnityEngine.Random.Range with int arguments excludes the upper bound, so every row from
        /// 0 to Length - 1 can be picked. For 1091 rows the index falls in 0..1090. On an empty sheet
        /// Range(0, 0) returns 0, and indexing the empty array throws. The draw uses Unity's shared
        /// random state, so seeding it elsewhere also fixes which row comes out here.
        /// </summary>
        public Lang Random() {
            return _rows[UnityEngine.Random.Range(0, _rows.Length)];
        }

	    /// <summary>
	    /// Each named accessor returns a fixed position and never checks the row's id. The sheet's
	    /// row order is therefore part of the contract. Inserting, removing or reordering a row
	    /// shifts every later accessor onto the wrong text without any error. The last accessor in
	    /// this file, ho4_sausage at 388, needs at least 389 rows, and a shorter sheet throws
	    /// IndexOutOfRangeException from the first accessor past the end.
	    /// </summary>
	    public Lang play { get { return _rows[0]; } }
	    /// <summary>
	    /// Every accessor in this file takes the next index after the one above it, with no gaps or
	    /// repeats from 0 to 388. The index of any accessor is therefore its place in this list
	    /// counted from zero: options is second, so it reads 1.
	    /// </summary>
	    public Lang options { get { return _rows[1]; } }
	    public Lang difficulty { get { return _rows[2]; } }
	    public Lang selectdifficulty { get { return _rows[3]; } }
	    public Lang timeout { get { return _rows[4]; } }
	    public Lang difference { get { return _rows[5]; } }
	    public Lang hard { get { return _rows[6]; } }
	    public Lang timed { get { return _rows[7]; } }
	    public Lang relaxed { get { return _rows[8]; } }
	    public Lang quit { get { return _rows[9]; } }
	    public Lang quitlevel { get { return _rows[10]; } }
	    public Lang quitmap { get { return _rows[11]; } }
	    public Lang victory { get { return _rows[12]; } }
	    /// <summary>
	    /// The message box labels are not adjacent: msgboxok is at 13, msgboxyes at 15, msgboxno at
	    /// 16 and msgboxcancel at 33. Code that assumes related labels sit together would pick the
	    /// wrong rows.
	    /// </summary>
	    public Lang msgboxok { get { return _rows[13]; } }
	    public Lang quittext { get { return _rows[14]; } }
	    public Lang msgboxyes { get { return _rows[15]; } }
	    public Lang msgboxno { get { return _rows[16]; } }
	    public Lang unlock { get { return _rows[17]; } }
	    public Lang close { get { return _rows[18]; } }
	    public Lang soundvolume { get { return _rows[19]; } }
	    public Lang musicvolume { get { return _rows[20]; } }
	    public Lang fullscreen { get { return _rows[21]; } }
	    public Lang customcursor { get { return _rows[22]; } }
	    public Lang profiles { get { return _rows[23]; } }
	    public Lang _new { get { return _rows[24]; } }
	    public Lang delete { get { return _rows[25]; } }
	    public Lang _select { get { return _rows[26]; } }
	    public Lang time { get { return _rows[27]; } }
	    public Lang welcome { get { return _rows[28]; } }
	    public Lang clickhereifnotyou { get { return _rows[29]; } }
	    public Lang name { get { return _rows[30]; } }
	    public Lang deleteprofile { get { return _rows[31]; } }
	    public Lang enterprofile { get { return _rows[32]; } }
	    public Lang msgboxcancel { get { return _rows[33]; } }
	    public Lang toomanyprofiles { get { return _rows[34]; } }
	    public Lang _continue { get { return _rows[35]; } }
	    public Lang morestars { get { return _rows[36]; } }
	    /// <summary>
	    /// intro_0 to intro_5 occupy 37 to 42, so intro_k sits at 37 + k; for example, intro_5 is
	    /// 37 + 5 = 42. An index built from k must keep k within 0 to 5, because 43 is map_intro.
	    /// </summary>
	    public Lang intro_0 { get { return _rows[37]; } }
	    public Lang intro_1 { get { return _rows[38]; } }
	    public Lang intro_2 { get { return _rows[39]; } }
	    public Lang intro_3 { get { return _rows[40]; } }
	    public Lang intro_4 { get { return _rows[41]; } }
	    public Lang intro_5 { get { return _rows[42]; } }
	    public Lang map_intro { get { return _rows[43]; } }
	    /// <summary>
	    /// tutorial0 to tutorial3 sit at 44 + k, from 44 to 47, and hint follows at 48.
	    /// </summary>
	    public Lang tutorial0 { get { return _rows[44]; } }
	    public Lang tutorial1 { get { return _rows[45]; } }
	    public Lang tutorial2 { get { return _rows[46]; } }
	    public Lang tutorial3 { get { return _rows[47]; } }
	    public Lang hint { get { return _rows[48]; } }
	    public Lang bonus { get { return _rows[49]; } }
	    public Lang scoreprofile { get { return _rows[50]; } }
	    public Lang score { get { return _rows[51]; } }
	    public Lang itemsleft { get { return _rows[52]; } }
	    /// <summary>
	    /// desc1 to desc9 sit at 52 + n, so desc1 is at 53 and desc9 is at 52 + 9 = 61. There is no
	    /// desc0, so n = 0 would land on itemsleft at 52.
	    /// </summary>
	    public Lang desc1 { get { return _rows[53]; } }
	    public Lang desc2 { get { return _rows[54]; } }
	    public Lang desc3 { get { return _rows[55]; } }
	    public Lang desc4 { get { return _rows[56]; } }
	    public Lang desc5 { get { return _rows[57]; } }
	    public Lang desc6 { get { return _rows[58]; } }
	    public Lang desc7 { get { return _rows[59]; } }
	    public Lang desc8 { get { return _rows[60]; } }
	    public Lang desc9 { get { return _rows[61]; } }
	    public Lang defaultplayer { get { return _rows[62]; } }
	    public Lang restorepurchase { get { return _rows[63]; } }
	    public Lang buyfullversion { get { return _rows[64]; } }
	    public Lang purchaseerror { get { return _rows[65]; } }
	    public Lang rateus { get { return _rows[66]; } }
	    public Lang rateustext { get { return _rows[67]; } }
	    public Lang rateusok { get { return _rows[68]; } }
	    public Lang rateusnothanks { get { return _rows[69]; } }
	    public Lang rateuslater { get { return _rows[70]; } }
	    public Lang shuffle { get { return _rows[71]; } }
	    /// <summary>
	    /// The puzzle scene rows do not share one layout. Puzzle 1 has name, info and desc at 72 to
	    /// 74. Puzzle 2 has only name and desc at 75 and 76. Puzzle 3 puts info and desc before
	    /// name at 78 to 80, and puzzle 4 runs nomoves, info, name and desc at 82 to 85. One
	    /// puzzle's index cannot be worked out from another puzzle's offsets.
	    /// </summary>
	    public Lang scene_puzzle_1_name { get { return _rows[72]; } }
	    public Lang puzzle_1_info { get { return _rows[73]; } }
	    public Lang scene_puzzle_1_desc { get { return _rows[74]; } }
	    public Lang scene_puzzle_2_name { get { return _rows[75]; } }
	    public Lang scene_puzzle_2_desc { get { return _rows[76]; } }
	    public Lang pairsleft { get { return _rows[77]; } }
	    public Lang puzzle_3_info { get { return _rows[78]; } }
	    public Lang scene_puzzle_3_desc { get { return _rows[79]; } }
	    public Lang scene_puzzle_3_name { get { return _rows[80]; } }
	    public Lang blocksleft { get { return _rows[81]; } }
	    public Lang puzzle_4_nomoves { get { return _rows[82]; } }
	    public Lang puzzle_4_info { get { return _rows[83]; } }
	    public Lang scene_puzzle_4_name { get { return _rows[84]; } }
	    public Lang scene_puzzle_4_desc { get { return _rows[85]; } }
	    /// <summary>
	    /// puzzle_2 and puzzle_2_text at 86 and 87 sit apart from scene_puzzle_2_name at 75, with
	    /// the puzzle 3 and puzzle 4 rows in between.
	    /// </summary>
	    public Lang puzzle_2 { get { return _rows[86]; } }
	    public Lang puzzle_2_text { get { return _rows[87]; } }
	    public Lang scene_tangram_name { get { return _rows[88]; } }
	    public Lang puzzle_reset { get { return _rows[89]; } }
	    public Lang scene_tangram_desc { get { return _rows[90]; } }
	    /// <summary>
	    /// Scenes ho1 to ho15 each take three adjacent rows in the order name, desc, _1, so scene n
	    /// starts at 91 + 3 × (n − 1). For ho15 that is 91 + 42 = 133, with scene_ho15_desc at 134
	    /// and ho15_1 at 135, the last row before the solitaire group.
	    /// </summary>
	    public Lang scene_ho1_name { get { return _rows[91]; } }
	    public Lang scene_ho1_desc { get { return _rows[92]; } }
	    public Lang ho1_1 { get { return _rows[93]; } }
	    public Lang scene_ho2_name { get { return _rows[94]; } }
	    public Lang scene_ho2_desc { get { return _rows[95]; } }
	    public Lang ho2_1 { get { return _rows[96]; } }
	    public Lang scene_ho3_name { get { return _rows[97]; } }
	    public Lang scene_ho3_desc { get { return _rows[98]; } }
	    public Lang ho3_1 { get { return _rows[99]; } }
	    public Lang scene_ho4_name { get { return _rows[100]; } }
	    public Lang scene_ho4_desc { get { return _rows[101]; } }
	    public Lang ho4_1 { get { return _rows[102]; } }
	    public Lang scene_ho5_name { get { return _rows[103]; } }
	    public Lang scene_ho5_desc { get { return _rows[104]; } }
	    public Lang ho5_1 { get { return _rows[105]; } }
	    public Lang scene_ho6_name { get { return _rows[106]; } }
	    public Lang scene_ho6_desc { get { return _rows[107]; } }
	    public Lang ho6_1 { get { return _rows[108]; } }
	    public Lang scene_ho7_name { get { return _rows[109]; } }
	    public Lang scene_ho7_desc { get { return _rows[110]; } }
	    public Lang ho7_1 { get { return _rows[111]; } }
	    public Lang scene_ho8_name { get { return _rows[112]; } }
	    public Lang scene_ho8_desc { get { return _rows[113]; } }
	    public Lang ho8_1 { get { return _rows[114]; } }
	    public Lang scene_ho9_name { get { return _rows[115]; } }
	    public Lang scene_ho9_desc { get { return _rows[116]; } }
	    public Lang ho9_1 { get { return _rows[117]; } }
	    public Lang scene_ho10_name { get { return _rows[118]; } }
	    public Lang scene_ho10_desc { get { return _rows[119]; } }
	    public Lang ho10_1 { get { return _rows[120]; } }
	    public Lang scene_ho11_name { get { return _rows[121]; } }
	    public Lang scene_ho11_desc { get { return _rows[122]; } }
	    public Lang ho11_1 { get { return _rows[123]; } }
	    public Lang scene_ho12_name { get { return _rows[124]; } }
	    public Lang scene_ho12_desc { get { return _rows[125]; } }
	    public Lang ho12_1 { get { return _rows[126]; } }
	    public Lang scene_ho13_name { get { return _rows[127]; } }
	    public Lang scene_ho13_desc { get { return _rows[128]; } }
	    public Lang ho13_1 { get { return _rows[129]; } }
	    public Lang scene_ho14_name { get { return _rows[130]; } }
	    public Lang scene_ho14_desc { get { return _rows[131]; } }
	    public Lang ho14_1 { get { return _rows[132]; } }
	    public Lang scene_ho15_name { get { return _rows[133]; } }
	    public Lang scene_ho15_desc { get { return _rows[134]; } }
	    public Lang ho15_1 { get { return _rows[135]; } }
	    /// <summary>
	    /// The solitaire group takes 136 to 140 in the order name, desc, endhand, joker, and then
	    /// its tutorial row.
	    /// </summary>
	    public Lang scene_solitaire_name { get { return _rows[136]; } }
	    public Lang scene_solitaire_desc { get { return _rows[137]; } }
	    public Lang endhand { get { return _rows[138]; } }
	    public Lang joker { get { return _rows[139]; } }
	    public Lang tutorial_solitaire { get { return _rows[140]; } }
	    public Lang scene_puzzle_5_name { get { return _rows[141]; } }
	    public Lang scene_puzzle_5_desc { get { return _rows[142]; } }
	    public Lang tutorial_puzzle_5 { get { return _rows[143]; } }
	    /// <summary>
	    /// The number in each puzzle_5_word name is not its offset. The words occupy 144 to 159 in
	    /// the order listed, so puzzle_5_word_1801 is at 158 and puzzle_5_word_19 follows at 159.
	    /// An index computed as 143 plus the word number would miss: word 5 is at 146, not 148.
	    /// </summary>
	    public Lang puzzle_5_word_1 { get { return _rows[144]; } }
	    public Lang puzzle_5_word_2 { get { return _rows[145]; } }
	    public Lang puzzle_5_word_5 { get { return _rows[146]; } }
	    public Lang puzzle_5_word_7 { get { return _rows[147]; } }
	    public Lang puzzle_5_word_8 { get { return _rows[148]; } }
	    public Lang puzzle_5_word_9 { get { return _rows[149]; } }
	    public Lang puzzle_5_word_11 { get { return _rows[150]; } }
	    public Lang puzzle_5_word_12 { get { return _rows[151]; } }
	    public Lang puzzle_5_word_13 { get { return _rows[152]; } }
	    public Lang puzzle_5_word_14 { get { return _rows[153]; } }
	    public Lang puzzle_5_word_16 { get { return _rows[154]; } }
	    public Lang puzzle_5_word_18 { get { return _rows[155]; } }
	    public Lang puzzle_5_word_20 { get { return _rows[156]; } }
	    public Lang puzzle_5_word_21 { get { return _rows[157]; } }
	    public Lang puzzle_5_word_1801 { get { return _rows[158]; } }
	    public Lang puzzle_5_word_19 { get { return _rows[159]; } }
	    /// <summary>
	    /// Sits at 160, directly before the first object name. A row inserted or removed anywhere
	    /// above it shifts this accessor and all 228 object-name accessors after it.
	    /// </summary>
	    public Lang ho1_translate { get { return _rows[160]; } }
	    /// <summary>
	    /// The ho1 object names fill rows 161..221, the ho2 names 222..281, the ho3 names 282..342
	    /// and the ho4 names 343..403. Each block follows sheet order, so a new name goes where its
	    /// row lands in the sheet.
	    /// </summary>
	    public Lang ho1_baer { get { return _rows[161]; } }
	    /// <summary>
	    /// Within each object block the accessors are listed in alphabetical order of their names,
	    /// and positions rise by one down that order. For example, a new row placed between
	    /// ho1_recyclingsymbol at 199 and ho1_rugbyball at 200 makes ho1_rugbyball return the new
	    /// row. Each later accessor, through ho4_sausage, then returns the row its predecessor used
	    /// to return.
	    /// </summary>
	    public Lang ho1_bee { get { return _rows[162]; } }
	    public Lang ho1_bell { get { return _rows[163]; } }
	    public Lang ho1_birdcage { get { return _rows[164]; } }
	    public Lang ho1_bolt { get { return _rows[165]; } }
	    public Lang ho1_calculator { get { return _rows[166]; } }
	    public Lang ho1_candyfish { get { return _rows[167]; } }
	    public Lang ho1_carabiner { get { return _rows[168]; } }
	    public Lang ho1_clover { get { return _rows[169]; } }
	    public Lang ho1_cobra { get { return _rows[170]; } }
	    public Lang ho1_crown { get { return _rows[171]; } }
	    public Lang ho1_discrecord { get { return _rows[172]; } }
	    public Lang ho1_dustwiper { get { return _rows[173]; } }
	    public Lang ho1_eagle { get { return _rows[174]; } }
	    public Lang ho1_earring { get { return _rows[175]; } }
	    public Lang ho1_fishhook { get { return _rows[176]; } }
	    public Lang ho1_flyswatter { get { return _rows[177]; } }
	    public Lang ho1_g { get { return _rows[178]; } }
	    public Lang ho1_gameconsole { get { return _rows[179]; } }
	    public Lang ho1_gingerbreadman { get { return _rows[180]; } }
	    public Lang ho1_gnome { get { return _rows[181]; } }
	    public Lang ho1_guitar { get { return _rows[182]; } }
	    public Lang ho1_hammer { get { return _rows[183]; } }
	    public Lang ho1_hand { get { return _rows[184]; } }
	    public Lang ho1_hedgehog { get { return _rows[185]; } }
	    public Lang ho1_hotdog { get { return _rows[186]; } }
	    public Lang ho1_leash { get { return _rows[187]; } }
	    public Lang ho1_mapleleaf { get { return _rows[188]; } }
	    public Lang ho1_note { get { return _rows[189]; } }
	    public Lang ho1_nunchaku { get { return _rows[190]; } }
	    public Lang ho1_oar { get { return _rows[191]; } }
	    public Lang ho1_oillamp { get { return _rows[192]; } }
	    public Lang ho1_origamidog { get { return _rows[193]; } }
	    public Lang ho1_pencilsharpener { get { return _rows[194]; } }
	    public Lang ho1_pineapple { get { return _rows[195]; } }
	    public Lang ho1_pistachio { get { return _rows[196]; } }
	    public Lang ho1_plane { get { return _rows[197]; } }
	    public Lang ho1_pumpkin { get { return _rows[198]; } }
	    public Lang ho1_recyclingsymbol { get { return _rows[199]; } }
	    public Lang ho1_rugbyball { get { return _rows[200]; } }
	    public Lang ho1_scale { get { return _rows[201]; } }
	    public Lang ho1_seastar { get { return _rows[202]; } }
	    public Lang ho1_shuttlecock { get { return _rows[203]; } }
	    public Lang ho1_simcard { get { return _rows[204]; } }
	    public Lang ho1_skateboard { get { return _rows[205]; } }
	    public Lang ho1_smartphone { get { return _rows[206]; } }
	    public Lang ho1_smiley { get { return _rows[207]; } }
	    public Lang ho1_sprayerbottle { get { return _rows[208]; } }
	    public Lang ho1_sun { get { return _rows[209]; } }
	    public Lang ho1_taco { get { return _rows[210]; } }
	    public Lang ho1_thread { get { return _rows[211]; } }
	    public Lang ho1_tower { get { return _rows[212]; } }
	    public Lang ho1_toycar { get { return _rows[213]; } }
	    public Lang ho1_trafficcone { get { return _rows[214]; } }
	    public Lang ho1_trafficlight { get { return _rows[215]; } }
	    public Lang ho1_trowel { get { return _rows[216]; } }
	    public Lang ho1_turtle { get { return _rows[217]; } }
	    public Lang ho1_valve { get { return _rows[218]; } }
	    public Lang ho1_voodoodoll { get { return _rows[219]; } }
	    public Lang ho1_watermelon { get { return _rows[220]; } }
	    public Lang ho1_windchime { get { return _rows[221]; } }
	    /// <summary>
	    /// ho2_airpump at 222 follows ho1_windchime at 221 with no row between them, so the
	    /// boundary between blocks is known only from these fixed indices. The ho2 block holds 60
	    /// names, one fewer than ho1's 61.
	    /// </summary>
	    public Lang ho2_airpump { get { return _rows[222]; } }
	    public Lang ho2_ball { get { return _rows[223]; } }
	    public Lang ho2_banana { get { return _rows[224]; } }
	    public Lang ho2_bathsponge { get { return _rows[225]; } }
	    public Lang ho2_belt { get { return _rows[226]; } }
	    public Lang ho2_binoculars { get { return _rows[227]; } }
	    public Lang ho2_boat { get { return _rows[228]; } }
	    public Lang ho2_boomerang { get { return _rows[229]; } }
	    public Lang ho2_bulbhorn { get { return _rows[230]; } }
	    public Lang ho2_cassetterecorder { get { return _rows[231]; } }
	    public Lang ho2_coconut { get { return _rows[232]; } }
	    public Lang ho2_compact { get { return _rows[233]; } }
	    public Lang ho2_compass { get { return _rows[234]; } }
	    public Lang ho2_contactlensCase { get { return _rows[235]; } }
	    public Lang ho2_cookie { get { return _rows[236]; } }
	    public Lang ho2_coral { get { return _rows[237]; } }
	    public Lang ho2_corn { get { return _rows[238]; } }
	    public Lang ho2_cottoncandy { get { return _rows[239]; } }
	    public Lang ho2_crab { get { return _rows[240]; } }
	    public Lang ho2_deckofCards { get { return _rows[241]; } }
	    public Lang ho2_divingmask { get { return _rows[242]; } }
	    public Lang ho2_drum { get { return _rows[243]; } }
	    public Lang ho2_flipflops { get { return _rows[244]; } }
	    /// <summary>
	    /// ho1_gameconsole at 179 and ho2_gameconsole at 245 are separate rows. An object name that
	    /// appears in more than one scene gets one row per block, as hotdog, turtle, sun, coral,
	    /// highheel, shuriken, bicycle, belt and macaroon also do. These pairs are reached by
	    /// position; the string indexer would return only the earlier row if their ids matched.
	    /// </summary>
	    public Lang ho2_gameconsole { get { return _rows[245]; } }
	    public Lang ho2_gull { get { return _rows[246]; } }
	    public Lang ho2_hairbrush { get { return _rows[247]; } }
	    public Lang ho2_haircurler { get { return _rows[248]; } }
	    public Lang ho2_hairpin { get { return _rows[249]; } }
	    public Lang ho2_hamster { get { return _rows[250]; } }
	    public Lang ho2_handfan { get { return _rows[251]; } }
	    public Lang ho2_harpoon { get { return _rows[252]; } }
	    public Lang ho2_hat { get { return _rows[253]; } }
	    public Lang ho2_headphones { get { return _rows[254]; } }
	    public Lang ho2_highheel { get { return _rows[255]; } }
	    public Lang ho2_hotdog { get { return _rows[256]; } }
	    public Lang ho2_inflatablering { get { return _rows[257]; } }
	    public Lang ho2_killerwhale { get { return _rows[258]; } }
	    public Lang ho2_lifejacket { get { return _rows[259]; } }
	    public Lang ho2_lunchbox { get { return _rows[260]; } }
	    public Lang ho2_magicball { get { return _rows[261]; } }
	    public Lang ho2_paperplane { get { return _rows[262]; } }
	    public Lang ho2_pen { get { return _rows[263]; } }
	    public Lang ho2_perfume { get { return _rows[264]; } }
	    public Lang ho2_picnicmat { get { return _rows[265]; } }
	    public Lang ho2_racket { get { return _rows[266]; } }
	    public Lang ho2_scubagear { get { return _rows[267]; } }
	    public Lang ho2_seahorse { get { return _rows[268]; } }
	    public Lang ho2_shuriken { get { return _rows[269]; } }
	    public Lang ho2_slingshot { get { return _rows[270]; } }
	    public Lang ho2_sun { get { return _rows[271]; } }
	    public Lang ho2_sunglasses { get { return _rows[272]; } }
	    public Lang ho2_sunscreen { get { return _rows[273]; } }
	    public Lang ho2_swimbrief { get { return _rows[274]; } }
	    public Lang ho2_swimfins { get { return _rows[275]; } }
	    public Lang ho2_tickets { get { return _rows[276]; } }
	    public Lang ho2_toothbrush { get { return _rows[277]; } }
	    public Lang ho2_toyballoon { get { return _rows[278]; } }
	    public Lang ho2_toyshovel { get { return _rows[279]; } }
	    public Lang ho2_turtle { get { return _rows[280]; } }
	    public Lang ho2_waterbottle { get { return _rows[281]; } }
	    /// <summary>
	    /// The ho3 block starts right after ho2_waterbottle and holds 61 names, the same count as
	    /// ho1. A change to the length of the ho1 or ho2 block moves this entire block.
	    /// </summary>
	    public Lang ho3_angel { get { return _rows[282]; } }
	    public Lang ho3_ashtray { get { return _rows[283]; } }
	    public Lang ho3_bicycle { get { return _rows[284]; } }
	    public Lang ho3_bluecheese { get { return _rows[285]; } }
	    public Lang ho3_book { get { return _rows[286]; } }
	    public Lang ho3_butterfliy { get { return _rows[287]; } }
	    public Lang ho3_cap { get { return _rows[288]; } }
	    public Lang ho3_cassette { get { return _rows[289]; } }
	    public Lang ho3_cocktailshaker { get { return _rows[290]; } }
	    public Lang ho3_coral { get { return _rows[291]; } }
	    public Lang ho3_cracker { get { return _rows[292]; } }
	    public Lang ho3_dogbowl { get { return _rows[293]; } }
	    public Lang ho3_dolphin { get { return _rows[294]; } }
	    public Lang ho3_drawingpin { get { return _rows[295]; } }
	    public Lang ho3_epilator { get { return _rows[296]; } }
	    public Lang ho3_euro { get { return _rows[297]; } }
	    public Lang ho3_faceshield { get { return _rows[298]; } }
	    public Lang ho3_flag { get { return _rows[299]; } }
	    public Lang ho3_flowerbouquet { get { return _rows[300]; } }
	    public Lang ho3_glasses { get { return _rows[301]; } }
	    public Lang ho3_gloves { get { return _rows[302]; } }
	    public Lang ho3_golfball { get { return _rows[303]; } }
	    public Lang ho3_grasshopper { get { return _rows[304]; } }
	    public Lang ho3_handset { get { return _rows[305]; } }
	    public Lang ho3_highheel { get { return _rows[306]; } }
	    public Lang ho3_hippopotamus { get { return _rows[307]; } }
	    public Lang ho3_iceskate { get { return _rows[308]; } }
	    public Lang ho3_juice { get { return _rows[309]; } }
	    public Lang ho3_lightbulb { get { return _rows[310]; } }
	    public Lang ho3_macaroon { get { return _rows[311]; } }
	    public Lang ho3_mannequin { get { return _rows[312]; } }
	    public Lang ho3_milkshake { get { return _rows[313]; } }
	    public Lang ho3_money { get { return _rows[314]; } }
	    public Lang ho3_mouse { get { return _rows[315]; } }
	    public Lang ho3_nailpolish { get { return _rows[316]; } }
	    public Lang ho3_origamipig { get { return _rows[317]; } }
	    public Lang ho3_padlock { get { return _rows[318]; } }
	    public Lang ho3_palette { get { return _rows[319]; } }
	    public Lang ho3_percentsign { get { return _rows[320]; } }
	    public Lang ho3_pliers { get { return _rows[321]; } }
	    public Lang ho3_pompom { get { return _rows[322]; } }
	    public Lang ho3_pretzel { get { return _rows[323]; } }
	    public Lang ho3_ribbon { get { return _rows[324]; } }
	    public Lang ho3_rocket { get { return _rows[325]; } }
	    public Lang ho3_scarf { get { return _rows[326]; } }
	    public Lang ho3_seven { get { return _rows[327]; } }
	    public Lang ho3_shuriken { get { return _rows[328]; } }
	    public Lang ho3_signboard { get { return _rows[329]; } }
	    public Lang ho3_smokegrenade { get { return _rows[330]; } }
	    public Lang ho3_star { get { return _rows[331]; } }
	    public Lang ho3_thermos { get { return _rows[332]; } }
	    public Lang ho3_toeseparator { get { return _rows[333]; } }
	    public Lang ho3_triangle { get { return _rows[334]; } }
	    public Lang ho3_turtle { get { return _rows[335]; } }
	    public Lang ho3_w { get { return _rows[336]; } }
	    public Lang ho3_watch { get { return _rows[337]; } }
	    public Lang ho3_watergun { get { return _rows[338]; } }
	    public Lang ho3_waxseal { get { return _rows[339]; } }
	    public Lang ho3_weighingscales { get { return _rows[340]; } }
	    public Lang ho3_wifisign { get { return _rows[341]; } }
	    public Lang ho3_wreath { get { return _rows[342]; } }
	    /// <summary>
	    /// The ho4 block starts at 343 and runs on in SheetLang.Ho4ToHo11.cs, from ho4_scroll at 389
	    /// to 403.
	    /// </summary>
	    public Lang ho4_almond { get { return _rows[343]; } }
	    /// <summary>
	    /// The 46 ho4 names listed here still follow the one-step rule, so each one's index is 343
	    /// plus its place in this block counted from zero. ho4_sausage is 46th, which gives 343 +
	    /// 45 = 388.
	    /// </summary>
	    public Lang ho4_ammunition { get { return _rows[344]; } }
	    public Lang ho4_barberpole { get { return _rows[345]; } }
	    public Lang ho4_basketball { get { return _rows[346]; } }
	    public Lang ho4_belt { get { return _rows[347]; } }
	    public Lang ho4_beveragecan { get { return _rows[348]; } }
	    public Lang ho4_bicycle { get { return _rows[349]; } }
	    public Lang ho4_bobbypin { get { return _rows[350]; } }
	    public Lang ho4_chesspiece { get { return _rows[351]; } }
	    public Lang ho4_cinnamonroll { get { return _rows[352]; } }
	    public Lang ho4_coinpurse { get { return _rows[353]; } }
	    public Lang ho4_dandelion { get { return _rows[354]; } }
	    public Lang ho4_deer { get { return _rows[355]; } }
	    public Lang ho4_discoball { get { return _rows[356]; } }
	    public Lang ho4_dumbbell { get { return _rows[357]; } }
	    public Lang ho4_fan { get { return _rows[358]; } }
	    public Lang ho4_fig { get { return _rows[359]; } }
	    public Lang ho4_fish { get { return _rows[360]; } }
	    public Lang ho4_footprint { get { return _rows[361]; } }
	    public Lang ho4_fountain { get { return _rows[362]; } }
	    public Lang ho4_four { get { return _rows[363]; } }
	    public Lang ho4_glasseswithNose { get { return _rows[364]; } }
	    public Lang ho4_helmet { get { return _rows[365]; } }
	    public Lang ho4_highheel { get { return _rows[366]; } }
	    public Lang ho4_honeydipper { get { return _rows[367]; } }
	    public Lang ho4_icecream { get { return _rows[368]; } }
	    public Lang ho4_icicles { get { return _rows[369]; } }
	    public Lang ho4_macaroon { get { return _rows[370]; } }
	    public Lang ho4_magicwand { get { return _rows[371]; } }
	    public Lang ho4_marshmallow { get { return _rows[372]; } }
	    public Lang ho4_mask { get { return _rows[373]; } }
	    public Lang ho4_nest { get { return _rows[374]; } }
	    public Lang ho4_newspaper { get { return _rows[375]; } }
	    public Lang ho4_oil { get { return _rows[376]; } }
	    public Lang ho4_onion { get { return _rows[377]; } }
	    public Lang ho4_opensign { get { return _rows[378]; } }
	    public Lang ho4_origamirabbit { get { return _rows[379]; } }
	    public Lang ho4_owl { get { return _rows[380]; } }
	    public Lang ho4_pasta { get { return _rows[381]; } }
	    public Lang ho4_pear { get { return _rows[382]; } }
	    public Lang ho4_plate { get { return _rows[383]; } }
	    public Lang ho4_potato { get { return _rows[384]; } }
	    public Lang ho4_questionmark { get { return _rows[385]; } }
	    public Lang ho4_ring { get { return _rows[386]; } }
	    public Lang ho4_sack { get { return _rows[387]; } }
	    /// <summary>
	    /// Nothing in this file checks the row count in advance. Each getter indexes only when it
	    /// is read, so a sheet too short for this row still serves lower rows normally and fails
	    /// only when this property is used.
	    /// </summary>
	    public Lang ho4_sausage { get { return _rows[388]; } }
    }

	
}// namespace
