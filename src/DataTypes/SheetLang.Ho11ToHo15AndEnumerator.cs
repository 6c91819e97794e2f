/*
 * Binds named item properties for scenes ho11 through ho15 to fixed slots of the _rows array of
 * Lang rows, and defines the non-generic enumerator that walks that same array. Each property is
 * expression-bodied, so every read indexes _rows at that moment and returns whatever row then sits
 * in its slot. The enumerator keeps a reference to the sheet and a cursor, and it reads the array
 * length on each step, so callers get rows in index order from zero. Every property here expects
 * _rows to already hold enough rows for its slot.
 */
namespace DataTypes
{
	public partial class SheetLang : System.Collections.IEnumerable
	{
		/// <summary>
		/// ho11 block, from 776: indices 785 to 841, 57 entries, are here; the first nine are in
		/// SheetLang.Ho4ToHo11.cs. The blocks are contiguous, each starting one
		/// past the previous block's last index, so adding an item to one scene shifts every block
		/// after it.
		/// </summary>
		public Lang ho11_caliper => _rows[785];
		public Lang ho11_candle => _rows[786];
		public Lang ho11_canoe => _rows[787];
		public Lang ho11_caterpillar => _rows[788];
		public Lang ho11_chameleon => _rows[789];
		public Lang ho11_coconut => _rows[790];
		public Lang ho11_coffeegrinder => _rows[791];
		public Lang ho11_comb => _rows[792];
		public Lang ho11_corn => _rows[793];
		public Lang ho11_cottoncandy => _rows[794];
		public Lang ho11_crown => _rows[795];
		public Lang ho11_darts => _rows[796];
		public Lang ho11_deer => _rows[797];
		public Lang ho11_dragon => _rows[798];
		public Lang ho11_dynamite => _rows[799];
		public Lang ho11_fish => _rows[800];
		public Lang ho11_goblet => _rows[801];
		public Lang ho11_grapes => _rows[802];
		public Lang ho11_hourglass => _rows[803];
		public Lang ho11_icecream => _rows[804];
		public Lang ho11_key => _rows[805];
		public Lang ho11_lamp => _rows[806];
		public Lang ho11_letters => _rows[807];
		public Lang ho11_lighter => _rows[808];
		public Lang ho11_lily => _rows[809];
		public Lang ho11_lilyofTheValley => _rows[810];
		public Lang ho11_lovebird => _rows[811];
		public Lang ho11_magnet => _rows[812];
		public Lang ho11_necktie => _rows[813];
		public Lang ho11_nunchucks => _rows[814];
		public Lang ho11_owl => _rows[815];
		public Lang ho11_paintbrush => _rows[816];
		public Lang ho11_peach => _rows[817];
		public Lang ho11_pen => _rows[818];
		public Lang ho11_peppershaker => _rows[819];
		public Lang ho11_pills => _rows[820];
		public Lang ho11_pineapple => _rows[821];
		public Lang ho11_pinecone => _rows[822];
		public Lang ho11_pretzel => _rows[823];
		public Lang ho11_rugbyball => _rows[824];
		public Lang ho11_saw => _rows[825];
		public Lang ho11_seashell => _rows[826];
		public Lang ho11_sextant => _rows[827];
		public Lang ho11_sombrero => _rows[828];
		public Lang ho11_sphygmomanometer => _rows[829];
		public Lang ho11_squirrel => _rows[830];
		public Lang ho11_steak => _rows[831];
		public Lang ho11_sword => _rows[832];
		public Lang ho11_totem => _rows[833];
		public Lang ho11_toyhorse => _rows[834];
		/// <summary>
		/// Item names recur across scenes, and each scene keeps its own row: turtle is at 835 here
		/// and at 898, 964, 1025 and 1086 in the later blocks.
		/// </summary>
		public Lang ho11_turtle => _rows[835];
		public Lang ho11_violin => _rows[836];
		public Lang ho11_wasp => _rows[837];
		public Lang ho11_weathervane => _rows[838];
		public Lang ho11_wheat => _rows[839];
		public Lang ho11_wreath => _rows[840];
		public Lang ho11_zebra => _rows[841];
		/// <summary>
		/// ho12 block: indices 842 to 904, 63 entries. Within every block the item names run in
		/// alphabetical order, but a slot is fixed by position, not by name: ho12_carrot is the
		/// tenth entry, so its index is 842 + 9 = 851.
		/// </summary>
		public Lang ho12_aloe => _rows[842];
		public Lang ho12_avocado => _rows[843];
		public Lang ho12_baublehouse => _rows[844];
		public Lang ho12_beret => _rows[845];
		public Lang ho12_boots => _rows[846];
		public Lang ho12_burger => _rows[847];
		public Lang ho12_butterfly => _rows[848];
		public Lang ho12_cabbage => _rows[849];
		public Lang ho12_cactus => _rows[850];
		public Lang ho12_carrot => _rows[851];
		public Lang ho12_chesspiece => _rows[852];
		public Lang ho12_cocktail => _rows[853];
		public Lang ho12_crossbow => _rows[854];
		public Lang ho12_divingmask => _rows[855];
		public Lang ho12_envelope => _rows[856];
		public Lang ho12_fishinglure => _rows[857];
		public Lang ho12_frisbee => _rows[858];
		public Lang ho12_frog => _rows[859];
		public Lang ho12_gloves => _rows[860];
		public Lang ho12_guitar => _rows[861];
		public Lang ho12_handcuffs => _rows[862];
		public Lang ho12_heart => _rows[863];
		public Lang ho12_knife => _rows[864];
		public Lang ho12_leek => _rows[865];
		public Lang ho12_lifejacket => _rows[866];
		public Lang ho12_lightning => _rows[867];
		public Lang ho12_lily => _rows[868];
		/// <summary>
		/// lily and lilyofTheValley are separate items with separate rows, here at 868 and 869 just
		/// as at 809 and 810 in ho11.
		/// </summary>
		public Lang ho12_lilyofTheValley => _rows[869];
		public Lang ho12_lime => _rows[870];
		public Lang ho12_lizard => _rows[871];
		public Lang ho12_mint => _rows[872];
		public Lang ho12_mosquito => _rows[873];
		public Lang ho12_nest => _rows[874];
		public Lang ho12_oar => _rows[875];
		public Lang ho12_olives => _rows[876];
		public Lang ho12_papership => _rows[877];
		public Lang ho12_partycap => _rows[878];
		public Lang ho12_peacock => _rows[879];
		public Lang ho12_pear => _rows[880];
		public Lang ho12_pepper => _rows[881];
		public Lang ho12_razor => _rows[882];
		public Lang ho12_rose => _rows[883];
		public Lang ho12_rubberduck => _rows[884];
		public Lang ho12_sandshovel => _rows[885];
		public Lang ho12_santahat => _rows[886];
		public Lang ho12_shipswheel => _rows[887];
		public Lang ho12_sled => _rows[888];
		public Lang ho12_spoolofThread => _rows[889];
		public Lang ho12_spoon => _rows[890];
		public Lang ho12_steak => _rows[891];
		public Lang ho12_suitcase => _rows[892];
		public Lang ho12_thermometer => _rows[893];
		public Lang ho12_toytrain => _rows[894];
		public Lang ho12_trafficcone => _rows[895];
		public Lang ho12_trumpet => _rows[896];
		public Lang ho12_tulip => _rows[897];
		public Lang ho12_turtle => _rows[898];
		public Lang ho12_umbrella => _rows[899];
		public Lang ho12_videocamera => _rows[900];
		public Lang ho12_washingboard => _rows[901];
		public Lang ho12_whisk => _rows[902];
		public Lang ho12_wreath => _rows[903];
		public Lang ho12_zucchini => _rows[904];
		/// <summary>
		/// ho13 block: indices 905 to 967, 63 entries. ho13_fish at 925 and ho11_fish at 800 share
		/// an item name but read different rows, so changing only the prefix changes which row
		/// comes back.
		/// </summary>
		public Lang ho13_alarmclock => _rows[905];
		public Lang ho13_anchor => _rows[906];
		public Lang ho13_applecore => _rows[907];
		public Lang ho13_assaultrifle => _rows[908];
		public Lang ho13_bananas => _rows[909];
		public Lang ho13_beads => _rows[910];
		public Lang ho13_bear => _rows[911];
		public Lang ho13_beetle => _rows[912];
		public Lang ho13_bow => _rows[913];
		public Lang ho13_broccoli => _rows[914];
		public Lang ho13_butterfly => _rows[915];
		public Lang ho13_cat => _rows[916];
		public Lang ho13_celltower => _rows[917];
		public Lang ho13_chicken => _rows[918];
		public Lang ho13_chipmunk => _rows[919];
		public Lang ho13_compactdisc => _rows[920];
		public Lang ho13_corkscrew => _rows[921];
		public Lang ho13_cow => _rows[922];
		public Lang ho13_dove => _rows[923];
		public Lang ho13_figureskates => _rows[924];
		public Lang ho13_fish => _rows[925];
		public Lang ho13_fishhook => _rows[926];
		public Lang ho13_flute => _rows[927];
		public Lang ho13_frog => _rows[928];
		public Lang ho13_gardeningscissors => _rows[929];
		public Lang ho13_gargoyle => _rows[930];
		public Lang ho13_glue => _rows[931];
		/// <summary>
		/// grapes appears in three scenes with three rows: 802 in ho11, 932 here and 990 in ho14.
		/// </summary>
		public Lang ho13_grapes => _rows[932];
		public Lang ho13_grater => _rows[933];
		public Lang ho13_hangglider => _rows[934];
		public Lang ho13_hedgehog => _rows[935];
		public Lang ho13_hive => _rows[936];
		public Lang ho13_hummingbird => _rows[937];
		public Lang ho13_ice => _rows[938];
		public Lang ho13_icecream => _rows[939];
		public Lang ho13_icicles => _rows[940];
		public Lang ho13_jackplane => _rows[941];
		public Lang ho13_lemur => _rows[942];
		public Lang ho13_lighter => _rows[943];
		public Lang ho13_lion => _rows[944];
		public Lang ho13_magnet => _rows[945];
		public Lang ho13_medal => _rows[946];
		public Lang ho13_oar => _rows[947];
		public Lang ho13_padlock => _rows[948];
		public Lang ho13_pairofCompasses => _rows[949];
		public Lang ho13_pastry => _rows[950];
		public Lang ho13_pawprint => _rows[951];
		public Lang ho13_peapod => _rows[952];
		public Lang ho13_piggybank => _rows[953];
		public Lang ho13_plum => _rows[954];
		public Lang ho13_pumpkin => _rows[955];
		public Lang ho13_rabbit => _rows[956];
		public Lang ho13_sandwich => _rows[957];
		public Lang ho13_satellite => _rows[958];
		public Lang ho13_screwdriver => _rows[959];
		public Lang ho13_shuttlecock => _rows[960];
		public Lang ho13_spoon => _rows[961];
		public Lang ho13_spring => _rows[962];
		public Lang ho13_sunflower => _rows[963];
		public Lang ho13_turtle => _rows[964];
		public Lang ho13_ufo => _rows[965];
		public Lang ho13_watermelon => _rows[966];
		public Lang ho13_wrench => _rows[967];
		/// <summary>
		/// ho14 block: indices 968 to 1030, 63 entries. As a worked offset, ho14_frog is the
		/// eighteenth entry, so its index is 968 + 17 = 985.
		/// </summary>
		public Lang ho14_accordion => _rows[968];
		public Lang ho14_acorn => _rows[969];
		public Lang ho14_avocado => _rows[970];
		public Lang ho14_ball => _rows[971];
		public Lang ho14_banana => _rows[972];
		public Lang ho14_brush => _rows[973];
		public Lang ho14_burger => _rows[974];
		public Lang ho14_carkey => _rows[975];
		public Lang ho14_caterpillar => _rows[976];
		public Lang ho14_cherries => _rows[977];
		public Lang ho14_chesspiece => _rows[978];
		public Lang ho14_chestnut => _rows[979];
		public Lang ho14_crab => _rows[980];
		public Lang ho14_cucumber => _rows[981];
		public Lang ho14_diamond => _rows[982];
		public Lang ho14_dragonfly => _rows[983];
		public Lang ho14_falseteeth => _rows[984];
		public Lang ho14_frog => _rows[985];
		public Lang ho14_gardentrowel => _rows[986];
		public Lang ho14_gasmask => _rows[987];
		public Lang ho14_glove => _rows[988];
		public Lang ho14_graduatecap => _rows[989];
		public Lang ho14_grapes => _rows[990];
		public Lang ho14_guitar => _rows[991];
		public Lang ho14_icecream => _rows[992];
		public Lang ho14_leaf => _rows[993];
		public Lang ho14_lizard => _rows[994];
		public Lang ho14_markerpen => _rows[995];
		public Lang ho14_mask => _rows[996];
		public Lang ho14_medal => _rows[997];
		public Lang ho14_megaphone => _rows[998];
		public Lang ho14_moth => _rows[999];
		public Lang ho14_olives => _rows[1000];
		public Lang ho14_peapods => _rows[1001];
		public Lang ho14_penguin => _rows[1002];
		public Lang ho14_piggybank => _rows[1003];
		public Lang ho14_pinwheel => _rows[1004];
		public Lang ho14_pretzel => _rows[1005];
		public Lang ho14_pumpkin => _rows[1006];
		public Lang ho14_rabbit => _rows[1007];
		public Lang ho14_ring => _rows[1008];
		public Lang ho14_saw => _rows[1009];
		public Lang ho14_scissors => _rows[1010];
		public Lang ho14_shield => _rows[1011];
		public Lang ho14_ship => _rows[1012];
		public Lang ho14_snowboard => _rows[1013];
		public Lang ho14_spoolofThread => _rows[1014];
		public Lang ho14_spyglass => _rows[1015];
		public Lang ho14_stork => _rows[1016];
		public Lang ho14_strawhat => _rows[1017];
		public Lang ho14_sunflower => _rows[1018];
		public Lang ho14_thumbtack => _rows[1019];
		public Lang ho14_toxicsymbol => _rows[1020];
		public Lang ho14_toysoldier => _rows[1021];
		public Lang ho14_toytower => _rows[1022];
		public Lang ho14_trident => _rows[1023];
		public Lang ho14_tuningfork => _rows[1024];
		public Lang ho14_turtle => _rows[1025];
		public Lang ho14_wasp => _rows[1026];
		public Lang ho14_watermelon => _rows[1027];
		public Lang ho14_whip => _rows[1028];
		public Lang ho14_whisk => _rows[1029];
		public Lang ho14_yoyo => _rows[1030];
		/// <summary>
		/// ho15 block: indices 1031 to 1090, 60 entries, three fewer than each of the three blocks
		/// before it.
		/// </summary>
		public Lang ho15_alarmclock => _rows[1031];
		public Lang ho15_angel => _rows[1032];
		public Lang ho15_attentionsign => _rows[1033];
		public Lang ho15_balletslipper => _rows[1034];
		public Lang ho15_bandolier => _rows[1035];
		public Lang ho15_basket => _rows[1036];
		public Lang ho15_bottle => _rows[1037];
		public Lang ho15_bowlingball => _rows[1038];
		public Lang ho15_brush => _rows[1039];
		public Lang ho15_button => _rows[1040];
		public Lang ho15_cactus => _rows[1041];
		public Lang ho15_camel => _rows[1042];
		public Lang ho15_casinochip => _rows[1043];
		public Lang ho15_chela => _rows[1044];
		public Lang ho15_chicken => _rows[1045];
		public Lang ho15_cookie => _rows[1046];
		public Lang ho15_corn => _rows[1047];
		public Lang ho15_dagger => _rows[1048];
		public Lang ho15_dice => _rows[1049];
		public Lang ho15_dollarsign => _rows[1050];
		public Lang ho15_dragon => _rows[1051];
		public Lang ho15_easel => _rows[1052];
		public Lang ho15_eight => _rows[1053];
		public Lang ho15_envelope => _rows[1054];
		public Lang ho15_fircandle => _rows[1055];
		public Lang ho15_fishinglure => _rows[1056];
		public Lang ho15_gargoyle => _rows[1057];
		public Lang ho15_ghost => _rows[1058];
		public Lang ho15_handgripper => _rows[1059];
		public Lang ho15_headphones => _rows[1060];
		public Lang ho15_kite => _rows[1061];
		public Lang ho15_lantern => _rows[1062];
		public Lang ho15_lightbulb => _rows[1063];
		public Lang ho15_lollipop => _rows[1064];
		public Lang ho15_mantis => _rows[1065];
		public Lang ho15_marshmallow => _rows[1066];
		public Lang ho15_melon => _rows[1067];
		public Lang ho15_mortarandPestle => _rows[1068];
		public Lang ho15_mug => _rows[1069];
		public Lang ho15_orange => _rows[1070];
		public Lang ho15_paperplane => _rows[1071];
		public Lang ho15_partycap => _rows[1072];
		public Lang ho15_pen => _rows[1073];
		public Lang ho15_pharaoh => _rows[1074];
		public Lang ho15_pterodactyl => _rows[1075];
		public Lang ho15_racket => _rows[1076];
		public Lang ho15_rocket => _rows[1077];
		public Lang ho15_salad => _rows[1078];
		public Lang ho15_scarecrow => _rows[1079];
		public Lang ho15_sieve => _rows[1080];
		public Lang ho15_sirenlight => _rows[1081];
		public Lang ho15_snowflake => _rows[1082];
		public Lang ho15_spider => _rows[1083];
		public Lang ho15_spinningtop => _rows[1084];
		public Lang ho15_train => _rows[1085];
		public Lang ho15_turtle => _rows[1086];
		public Lang ho15_walkietalkie => _rows[1087];
		public Lang ho15_watergun => _rows[1088];
		public Lang ho15_wheat => _rows[1089];
		/// <summary>
		/// 1090 is the highest index any property above reads, so all of them work only once _rows
		/// has 1091 or more entries.
		/// </summary>
		public Lang ho15_windchime => _rows[1090];


		/// <summary>
		/// Steps through _rows in index order for non-generic foreach. It holds the sheet rather
		/// than a copy of the array, so if _rows is replaced during a walk, the next step sees the
		/// new array.
		/// </summary>
		class SheetEnumerator : System.Collections.IEnumerator
		{
			/// <summary>
			/// The sheet whose _rows is read on every MoveNext and every Current call.
			/// </summary>
			SheetLang t;
			/// <summary>
			/// -1 puts the cursor before the first row, so the first MoveNext lands on index 0, and
			/// reading Current before any MoveNext throws IndexOutOfRangeException.
			/// </summary>
			int idx = -1;
			/// <summary>
			/// Only stores the sheet; nothing is read until MoveNext, so the length used is the one
			/// in place at enumeration time.
			/// </summary>
			public SheetEnumerator(SheetLang t) { this.t = t; }
			public bool MoveNext() {
				// Advances only while a next index exists. With 3 rows, calls return true with idx
				// at 0, 1 and 2, then false with idx left at 2. With 0 rows the test is -1 < -1,
				// so the first call returns false.
				if (idx < t._rows.Length-1) {
					idx++;
					return true;
				}
				// A failing call leaves idx unchanged, so repeated calls after the end keep
				// returning false.
				return false;
			}
			/// <summary>
			/// Going back to -1 lets the same enumerator walk the rows again from index 0.
			/// </summary>
			public void Reset() {
				idx = -1;
			}
			public object Current {
				// Typed as object, so callers cast to Lang. The row is fetched from the current
				// _rows at idx, not from a value saved by MoveNext.
				get { return t._rows[idx]; }
			}
		}
	}
}
