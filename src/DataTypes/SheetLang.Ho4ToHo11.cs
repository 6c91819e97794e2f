/*
 * Gives the partial SheetLang class a run of read-only properties, each returning the Lang element
 * stored at one fixed position of the _rows field, so callers can fetch a row by name instead of
 * by number. The positions run without gaps from 389 to 784, one property per slot, in the same
 * order as the declarations, grouped by the name prefixes ho4 through ho11. The getters hold no
 * state of their own and do no lookup by key. Every read indexes _rows afresh, so a property
 * returns the row its name describes only if _rows was filled in exactly this order before the
 * first read. System.Collections supplies the IEnumerable interface named on the class
 * declaration.
 */
using System.Collections;
using System.Collections.Generic;

namespace DataTypes
{
  public partial class SheetLang : IEnumerable
  {
    /// <summary>
    /// The ho4 entries here start at slot 389. The getter is a plain positional read: it returns
    /// whatever Lang object sits at _rows[389] at the moment of the call. Nothing checks that this
    /// object is the row the name suggests.
    /// </summary>
    public Lang ho4_scroll { get { return _rows[389]; } }
    /// <summary>
    /// Each declaration adds one to the index of the one above it. Any ho4 property's slot is 389
    /// plus its distance in lines from ho4_scroll, so ho4_sheep, one line below, reads 390.
    /// </summary>
    public Lang ho4_sheep { get { return _rows[390]; } }
    public Lang ho4_skiglasses { get { return _rows[391]; } }
    public Lang ho4_snail { get { return _rows[392]; } }
    public Lang ho4_snowshoe { get { return _rows[393]; } }
    /// <summary>
    /// There is no setter, so assigning to a property does not compile. What a property returns
    /// changes only if the element at its slot in _rows changes.
    /// </summary>
    public Lang ho4_sock { get { return _rows[394]; } }
    public Lang ho4_sombrero { get { return _rows[395]; } }
    public Lang ho4_suitcase { get { return _rows[396]; } }
    /// <summary>
    /// Seen from the data, ho4_teapot is bound to slot 397 and nothing else. If a row were inserted
    /// into the source data before this point, this property would silently return the row that had
    /// been its upper neighbour.
    /// </summary>
    public Lang ho4_teapot { get { return _rows[397]; } }
    public Lang ho4_thermometer { get { return _rows[398]; } }
    public Lang ho4_totem { get { return _rows[399]; } }
    public Lang ho4_trojanhorse { get { return _rows[400]; } }
    public Lang ho4_turtle { get { return _rows[401]; } }
    public Lang ho4_weathercock { get { return _rows[402]; } }
    /// <summary>
    /// This is the last ho4 slot. The ho4 properties here cover 389 through 403, which is fifteen
    /// entries, and the next group continues at 404 with no gap.
    /// </summary>
    public Lang ho4_windmill { get { return _rows[403]; } }
    /// <summary>
    /// The ho5 group spans 404 through 463, sixty properties. Because every later literal is fixed,
    /// adding or removing a row anywhere before 404 in the underlying data would shift all indexes
    /// from here to the end of the file by the same amount, and each literal would have to be
    /// renumbered to match.
    /// </summary>
    public Lang ho5_airship { get { return _rows[404]; } }
    public Lang ho5_apple { get { return _rows[405]; } }
    public Lang ho5_artichoke { get { return _rows[406]; } }
    /// <summary>
    /// Suffixes repeat across prefixes. ho5_avocado reads 407 while ho6_avocado reads 465, so the
    /// prefix, not the word after the underscore, separates two rows that share a suffix.
    /// </summary>
    public Lang ho5_avocado { get { return _rows[407]; } }
    public Lang ho5_beetle { get { return _rows[408]; } }
    /// <summary>
    /// binoculars appears three times in this class: ho5 at 409, ho7 at 534 and ho9 at 654. Each is
    /// a separate slot with its own Lang element.
    /// </summary>
    public Lang ho5_binoculars { get { return _rows[409]; } }
    public Lang ho5_blackberry { get { return _rows[410]; } }
    public Lang ho5_boot { get { return _rows[411]; } }
    public Lang ho5_broccoli { get { return _rows[412]; } }
    public Lang ho5_bunny { get { return _rows[413]; } }
    public Lang ho5_bust { get { return _rows[414]; } }
    public Lang ho5_cabbage { get { return _rows[415]; } }
    public Lang ho5_clarinet { get { return _rows[416]; } }
    public Lang ho5_crowncork { get { return _rows[417]; } }
    public Lang ho5_crystal { get { return _rows[418]; } }
    public Lang ho5_cube { get { return _rows[419]; } }
    public Lang ho5_darts { get { return _rows[420]; } }
    public Lang ho5_dinosaur { get { return _rows[421]; } }
    public Lang ho5_egg { get { return _rows[422]; } }
    public Lang ho5_fishinglure { get { return _rows[423]; } }
    public Lang ho5_fuelcan { get { return _rows[424]; } }
    public Lang ho5_funnel { get { return _rows[425]; } }
    public Lang ho5_garlic { get { return _rows[426]; } }
    public Lang ho5_gull { get { return _rows[427]; } }
    public Lang ho5_horn { get { return _rows[428]; } }
    /// <summary>
    /// The capital B in ho5_hotwaterBottle is part of the public member name. Callers bind to that
    /// exact spelling, so changing the case breaks them even though slot 429 would stay the same.
    /// </summary>
    public Lang ho5_hotwaterBottle { get { return _rows[429]; } }
    /// <summary>
    /// icecream likewise repeats: ho5 at 430, ho6 at 491 and ho9 at 670, three independent rows.
    /// </summary>
    public Lang ho5_icecream { get { return _rows[430]; } }
    public Lang ho5_inflatablearmband { get { return _rows[431]; } }
    public Lang ho5_jug { get { return _rows[432]; } }
    public Lang ho5_kayak { get { return _rows[433]; } }
    public Lang ho5_lifebelt { get { return _rows[434]; } }
    public Lang ho5_lobster { get { return _rows[435]; } }
    public Lang ho5_lotus { get { return _rows[436]; } }
    public Lang ho5_marssymbol { get { return _rows[437]; } }
    public Lang ho5_mistletoe { get { return _rows[438]; } }
    public Lang ho5_muffin { get { return _rows[439]; } }
    /// <summary>
    /// The slot number and the word in the name are unrelated. ho5_nine reads _rows[440], found
    /// only by counting down from 404 (440 minus 404 gives 36 lines below ho5_airship).
    /// </summary>
    public Lang ho5_nine { get { return _rows[440]; } }
    public Lang ho5_orangesoda { get { return _rows[441]; } }
    public Lang ho5_origami { get { return _rows[442]; } }
    public Lang ho5_pacifier { get { return _rows[443]; } }
    public Lang ho5_pawprint { get { return _rows[444]; } }
    public Lang ho5_peachseed { get { return _rows[445]; } }
    public Lang ho5_pepper { get { return _rows[446]; } }
    public Lang ho5_pinecone { get { return _rows[447]; } }
    public Lang ho5_pizza { get { return _rows[448]; } }
    public Lang ho5_plane { get { return _rows[449]; } }
    public Lang ho5_quadcopter { get { return _rows[450]; } }
    public Lang ho5_rhinoceros { get { return _rows[451]; } }
    public Lang ho5_skull { get { return _rows[452]; } }
    public Lang ho5_slingshot { get { return _rows[453]; } }
    public Lang ho5_snowflake { get { return _rows[454]; } }
    public Lang ho5_spraycan { get { return _rows[455]; } }
    public Lang ho5_tank { get { return _rows[456]; } }
    public Lang ho5_tentacle { get { return _rows[457]; } }
    public Lang ho5_tire { get { return _rows[458]; } }
    /// <summary>
    /// turtle is the suffix seen in the most groups here. ho4 at 401, ho5 at 459, ho6 at 522, ho7
    /// at 584, ho8 at 644, ho9 at 707 and ho10 at 775 give seven separate slots.
    /// </summary>
    public Lang ho5_turtle { get { return _rows[459]; } }
    public Lang ho5_ufo { get { return _rows[460]; } }
    public Lang ho5_umbrella { get { return _rows[461]; } }
    public Lang ho5_waterscooter { get { return _rows[462]; } }
    /// <summary>
    /// This is the last ho5 slot, 463. 463 minus 404 plus 1 gives the sixty ho5 properties.
    /// </summary>
    public Lang ho5_yogamat { get { return _rows[463]; } }
    /// <summary>
    /// The ho6 group starts at 464, directly after ho5's 463, and runs to 525. That is sixty-two
    /// properties.
    /// </summary>
    public Lang ho6_angel { get { return _rows[464]; } }
    public Lang ho6_avocado { get { return _rows[465]; } }
    public Lang ho6_basket { get { return _rows[466]; } }
    /// <summary>
    /// Each call re-reads _rows. A caller that needs the same row many times gets the current
    /// element at slot 467 on every access rather than a copy taken when the object was built.
    /// </summary>
    public Lang ho6_book { get { return _rows[467]; } }
    public Lang ho6_bow { get { return _rows[468]; } }
    public Lang ho6_boxinggloves { get { return _rows[469]; } }
    public Lang ho6_brain { get { return _rows[470]; } }
    public Lang ho6_camera { get { return _rows[471]; } }
    public Lang ho6_carrot { get { return _rows[472]; } }
    public Lang ho6_chart { get { return _rows[473]; } }
    public Lang ho6_clover { get { return _rows[474]; } }
    public Lang ho6_coathook { get { return _rows[475]; } }
    public Lang ho6_coffeebean { get { return _rows[476]; } }
    public Lang ho6_coinpurse { get { return _rows[477]; } }
    public Lang ho6_cork { get { return _rows[478]; } }
    public Lang ho6_crowbar { get { return _rows[479]; } }
    public Lang ho6_drum { get { return _rows[480]; } }
    public Lang ho6_dustpan { get { return _rows[481]; } }
    public Lang ho6_exit { get { return _rows[482]; } }
    public Lang ho6_eye { get { return _rows[483]; } }
    public Lang ho6_fish { get { return _rows[484]; } }
    public Lang ho6_footprints { get { return _rows[485]; } }
    public Lang ho6_graduatecap { get { return _rows[486]; } }
    public Lang ho6_grapes { get { return _rows[487]; } }
    /// <summary>
    /// ho6_graphophone is a public member name used as it stands, and callers bind to that
    /// spelling. Slot 488 is 464 plus 24, matching its place twenty-four lines below ho6_angel.
    /// </summary>
    public Lang ho6_graphophone { get { return _rows[488]; } }
    public Lang ho6_harp { get { return _rows[489]; } }
    public Lang ho6_honey { get { return _rows[490]; } }
    public Lang ho6_icecream { get { return _rows[491]; } }
    public Lang ho6_jaw { get { return _rows[492]; } }
    public Lang ho6_jellycandy { get { return _rows[493]; } }
    public Lang ho6_letterk { get { return _rows[494]; } }
    /// <summary>
    /// lollipop appears in three groups: ho6 at 495, ho8 at 620 and ho9 at 677.
    /// </summary>
    public Lang ho6_lollipop { get { return _rows[495]; } }
    public Lang ho6_maraca { get { return _rows[496]; } }
    public Lang ho6_mp3player { get { return _rows[497]; } }
    public Lang ho6_mustache { get { return _rows[498]; } }
    public Lang ho6_onion { get { return _rows[499]; } }
    /// <summary>
    /// To find which property serves a given slot, subtract the group's first index. 500 minus 464
    /// gives 36, so slot 500 is thirty-six lines below ho6_angel, which is ho6_paintroller.
    /// </summary>
    public Lang ho6_paintroller { get { return _rows[500]; } }
    public Lang ho6_pear { get { return _rows[501]; } }
    public Lang ho6_photographs { get { return _rows[502]; } }
    public Lang ho6_pinata { get { return _rows[503]; } }
    public Lang ho6_pinwheel { get { return _rows[504]; } }
    public Lang ho6_plane { get { return _rows[505]; } }
    public Lang ho6_pompon { get { return _rows[506]; } }
    public Lang ho6_potatochips { get { return _rows[507]; } }
    public Lang ho6_puttyknife { get { return _rows[508]; } }
    public Lang ho6_puzzlepiece { get { return _rows[509]; } }
    public Lang ho6_rollingpin { get { return _rows[510]; } }
    public Lang ho6_saltshaker { get { return _rows[511]; } }
    public Lang ho6_sausage { get { return _rows[512]; } }
    public Lang ho6_sieve { get { return _rows[513]; } }
    public Lang ho6_spinningtop { get { return _rows[514]; } }
    public Lang ho6_sponge { get { return _rows[515]; } }
    public Lang ho6_sunflower { get { return _rows[516]; } }
    public Lang ho6_sunglasses { get { return _rows[517]; } }
    public Lang ho6_tea { get { return _rows[518]; } }
    public Lang ho6_tennisball { get { return _rows[519]; } }
    public Lang ho6_tnt { get { return _rows[520]; } }
    public Lang ho6_toyblock { get { return _rows[521]; } }
    public Lang ho6_turtle { get { return _rows[522]; } }
    public Lang ho6_volumesign { get { return _rows[523]; } }
    public Lang ho6_wineglass { get { return _rows[524]; } }
    /// <summary>
    /// This is the last ho6 slot, 525. 525 minus 464 plus 1 gives the sixty-two ho6 entries.
    /// </summary>
    public Lang ho6_yoyo { get { return _rows[525]; } }
    /// <summary>
    /// The ho7 group covers 526 through 586, sixty-one properties, continuing straight after ho6.
    /// </summary>
    public Lang ho7_adhesivetape { get { return _rows[526]; } }
    public Lang ho7_anchor { get { return _rows[527]; } }
    public Lang ho7_applecore { get { return _rows[528]; } }
    public Lang ho7_bat { get { return _rows[529]; } }
    public Lang ho7_beetle { get { return _rows[530]; } }
    public Lang ho7_belt { get { return _rows[531]; } }
    public Lang ho7_berry { get { return _rows[532]; } }
    public Lang ho7_binderclip { get { return _rows[533]; } }
    public Lang ho7_binoculars { get { return _rows[534]; } }
    public Lang ho7_boomerang { get { return _rows[535]; } }
    public Lang ho7_button { get { return _rows[536]; } }
    public Lang ho7_candy { get { return _rows[537]; } }
    public Lang ho7_carkey { get { return _rows[538]; } }
    /// <summary>
    /// Slot 539 is 526 plus 13, matching ho7_clubcard's position thirteen lines below
    /// ho7_adhesivetape.
    /// </summary>
    public Lang ho7_clubcard { get { return _rows[539]; } }
    public Lang ho7_cobweb { get { return _rows[540]; } }
    public Lang ho7_coffeepot { get { return _rows[541]; } }
    public Lang ho7_comb { get { return _rows[542]; } }
    public Lang ho7_croissant { get { return _rows[543]; } }
    public Lang ho7_donut { get { return _rows[544]; } }
    public Lang ho7_elephant { get { return _rows[545]; } }
    public Lang ho7_ferriswheel { get { return _rows[546]; } }
    public Lang ho7_filmreel { get { return _rows[547]; } }
    public Lang ho7_firewood { get { return _rows[548]; } }
    public Lang ho7_flamingo { get { return _rows[549]; } }
    public Lang ho7_headphones { get { return _rows[550]; } }
    public Lang ho7_heart { get { return _rows[551]; } }
    public Lang ho7_horse { get { return _rows[552]; } }
    public Lang ho7_kiwi { get { return _rows[553]; } }
    public Lang ho7_laserdisc { get { return _rows[554]; } }
    public Lang ho7_mannequin { get { return _rows[555]; } }
    public Lang ho7_mask { get { return _rows[556]; } }
    public Lang ho7_matryoshkadoll { get { return _rows[557]; } }
    public Lang ho7_microphone { get { return _rows[558]; } }
    public Lang ho7_mitten { get { return _rows[559]; } }
    public Lang ho7_monkey { get { return _rows[560]; } }
    public Lang ho7_needle { get { return _rows[561]; } }
    public Lang ho7_paintsmear { get { return _rows[562]; } }
    public Lang ho7_pasta { get { return _rows[563]; } }
    public Lang ho7_pen { get { return _rows[564]; } }
    public Lang ho7_phone { get { return _rows[565]; } }
    public Lang ho7_phonecase { get { return _rows[566]; } }
    public Lang ho7_plasticcup { get { return _rows[567]; } }
    public Lang ho7_powersymbol { get { return _rows[568]; } }
    public Lang ho7_radio { get { return _rows[569]; } }
    public Lang ho7_razor { get { return _rows[570]; } }
    public Lang ho7_sack { get { return _rows[571]; } }
    public Lang ho7_salad { get { return _rows[572]; } }
    public Lang ho7_scroll { get { return _rows[573]; } }
    public Lang ho7_shavebrush { get { return _rows[574]; } }
    public Lang ho7_sleepmask { get { return _rows[575]; } }
    public Lang ho7_slipper { get { return _rows[576]; } }
    public Lang ho7_spoon { get { return _rows[577]; } }
    public Lang ho7_spotlight { get { return _rows[578]; } }
    public Lang ho7_stickyroller { get { return _rows[579]; } }
    public Lang ho7_styluspen { get { return _rows[580]; } }
    /// <summary>
    /// thermometer recurs three times: ho4 at 398, ho7 at 581 and ho9 at 703.
    /// </summary>
    public Lang ho7_thermometer { get { return _rows[581]; } }
    public Lang ho7_thimble { get { return _rows[582]; } }
    public Lang ho7_tiara { get { return _rows[583]; } }
    public Lang ho7_turtle { get { return _rows[584]; } }
    /// <summary>
    /// The capital D in ho7_usbflashDrive is part of the name as callers see it. The slot is 585.
    /// </summary>
    public Lang ho7_usbflashDrive { get { return _rows[585]; } }
    /// <summary>
    /// This is the last ho7 slot, 586. 586 minus 526 plus 1 gives sixty-one entries.
    /// </summary>
    public Lang ho7_whale { get { return _rows[586]; } }
    /// <summary>
    /// The ho8 group covers 587 through 647, sixty-one properties.
    /// </summary>
    public Lang ho8_anise { get { return _rows[587]; } }
    public Lang ho8_anvil { get { return _rows[588]; } }
    public Lang ho8_bag { get { return _rows[589]; } }
    /// <summary>
    /// ho8_ballofThread keeps its mixed case as a public name. Its slot, 590, is three past 587.
    /// </summary>
    public Lang ho8_ballofThread { get { return _rows[590]; } }
    public Lang ho8_banana { get { return _rows[591]; } }
    public Lang ho8_baseballcap { get { return _rows[592]; } }
    public Lang ho8_bathbomb { get { return _rows[593]; } }
    public Lang ho8_bauble { get { return _rows[594]; } }
    public Lang ho8_bottle { get { return _rows[595]; } }
    public Lang ho8_bucket { get { return _rows[596]; } }
    public Lang ho8_cactus { get { return _rows[597]; } }
    public Lang ho8_chips { get { return _rows[598]; } }
    public Lang ho8_clothespin { get { return _rows[599]; } }
    public Lang ho8_coconut { get { return _rows[600]; } }
    public Lang ho8_cogwheel { get { return _rows[601]; } }
    public Lang ho8_cup { get { return _rows[602]; } }
    public Lang ho8_deer { get { return _rows[603]; } }
    public Lang ho8_diamond { get { return _rows[604]; } }
    public Lang ho8_doorknocker { get { return _rows[605]; } }
    public Lang ho8_drillbit { get { return _rows[606]; } }
    public Lang ho8_fireextinguisher { get { return _rows[607]; } }
    public Lang ho8_flower { get { return _rows[608]; } }
    public Lang ho8_gasbottle { get { return _rows[609]; } }
    public Lang ho8_glue { get { return _rows[610]; } }
    /// <summary>
    /// grapes appears under ho6 at 487 and under ho8 at 611. The two slots are unrelated, so
    /// swapping the properties would return different rows.
    /// </summary>
    public Lang ho8_grapes { get { return _rows[611]; } }
    public Lang ho8_gummybear { get { return _rows[612]; } }
    public Lang ho8_hairband { get { return _rows[613]; } }
    public Lang ho8_hammer { get { return _rows[614]; } }
    public Lang ho8_helmet { get { return _rows[615]; } }
    public Lang ho8_jackplane { get { return _rows[616]; } }
    public Lang ho8_laurelwreath { get { return _rows[617]; } }
    public Lang ho8_lightning { get { return _rows[618]; } }
    public Lang ho8_lizard { get { return _rows[619]; } }
    public Lang ho8_lollipop { get { return _rows[620]; } }
    public Lang ho8_mango { get { return _rows[621]; } }
    public Lang ho8_markerpen { get { return _rows[622]; } }
    public Lang ho8_mask { get { return _rows[623]; } }
    public Lang ho8_megaphone { get { return _rows[624]; } }
    public Lang ho8_microscope { get { return _rows[625]; } }
    public Lang ho8_mirror { get { return _rows[626]; } }
    public Lang ho8_nestbox { get { return _rows[627]; } }
    public Lang ho8_origamileaf { get { return _rows[628]; } }
    public Lang ho8_paperbag { get { return _rows[629]; } }
    public Lang ho8_pepper { get { return _rows[630]; } }
    public Lang ho8_pilotbadge { get { return _rows[631]; } }
    public Lang ho8_policelights { get { return _rows[632]; } }
    public Lang ho8_rope { get { return _rows[633]; } }
    public Lang ho8_safetypin { get { return _rows[634]; } }
    public Lang ho8_salmon { get { return _rows[635]; } }
    public Lang ho8_sausages { get { return _rows[636]; } }
    public Lang ho8_scarecrowhead { get { return _rows[637]; } }
    public Lang ho8_seashell { get { return _rows[638]; } }
    public Lang ho8_shovel { get { return _rows[639]; } }
    public Lang ho8_spider { get { return _rows[640]; } }
    public Lang ho8_sponge { get { return _rows[641]; } }
    public Lang ho8_stork { get { return _rows[642]; } }
    public Lang ho8_surveillancecamera { get { return _rows[643]; } }
    /// <summary>
    /// ho8_turtle at 644 is three lines before the end of the ho8 group (647 minus 644).
    /// </summary>
    public Lang ho8_turtle { get { return _rows[644]; } }
    public Lang ho8_wafflecone { get { return _rows[645]; } }
    public Lang ho8_whistle { get { return _rows[646]; } }
    /// <summary>
    /// This is the last ho8 slot, 647. 647 minus 587 plus 1 gives sixty-one entries.
    /// </summary>
    public Lang ho8_wrench { get { return _rows[647]; } }
    /// <summary>
    /// The ho9 group covers 648 through 711, sixty-four properties, the same count as ho10.
    /// </summary>
    public Lang ho9_angel { get { return _rows[648]; } }
    public Lang ho9_axe { get { return _rows[649]; } }
    public Lang ho9_banana { get { return _rows[650]; } }
    public Lang ho9_bat { get { return _rows[651]; } }
    public Lang ho9_beetle { get { return _rows[652]; } }
    public Lang ho9_beret { get { return _rows[653]; } }
    /// <summary>
    /// The ho9 copy of binoculars sits at 654, six past the group start of 648.
    /// </summary>
    public Lang ho9_binoculars { get { return _rows[654]; } }
    public Lang ho9_bolt { get { return _rows[655]; } }
    public Lang ho9_bow { get { return _rows[656]; } }
    public Lang ho9_broccoli { get { return _rows[657]; } }
    public Lang ho9_caliper { get { return _rows[658]; } }
    public Lang ho9_cezve { get { return _rows[659]; } }
    public Lang ho9_chamomile { get { return _rows[660]; } }
    public Lang ho9_chefshat { get { return _rows[661]; } }
    public Lang ho9_chile { get { return _rows[662]; } }
    public Lang ho9_coconut { get { return _rows[663]; } }
    public Lang ho9_collar { get { return _rows[664]; } }
    public Lang ho9_dog { get { return _rows[665]; } }
    public Lang ho9_eagle { get { return _rows[666]; } }
    public Lang ho9_handfan { get { return _rows[667]; } }
    public Lang ho9_hangglider { get { return _rows[668]; } }
    public Lang ho9_hockeystick { get { return _rows[669]; } }
    public Lang ho9_icecream { get { return _rows[670]; } }
    public Lang ho9_key { get { return _rows[671]; } }
    public Lang ho9_kiwi { get { return _rows[672]; } }
    public Lang ho9_leek { get { return _rows[673]; } }
    public Lang ho9_lifejacket { get { return _rows[674]; } }
    public Lang ho9_lime { get { return _rows[675]; } }
    public Lang ho9_lipstick { get { return _rows[676]; } }
    public Lang ho9_lollipop { get { return _rows[677]; } }
    public Lang ho9_magnifyingglass { get { return _rows[678]; } }
    public Lang ho9_matryoshkadoll { get { return _rows[679]; } }
    /// <summary>
    /// Tracing a slot back to its name: 680 minus 648 gives 32, so slot 680 is thirty-two lines
    /// below ho9_angel, which is ho9_origamideer.
    /// </summary>
    public Lang ho9_origamideer { get { return _rows[680]; } }
    public Lang ho9_palette { get { return _rows[681]; } }
    public Lang ho9_paperplane { get { return _rows[682]; } }
    public Lang ho9_parrot { get { return _rows[683]; } }
    public Lang ho9_parsley { get { return _rows[684]; } }
    public Lang ho9_pill { get { return _rows[685]; } }
    public Lang ho9_pineapple { get { return _rows[686]; } }
    public Lang ho9_pinecone { get { return _rows[687]; } }
    public Lang ho9_plasticcup { get { return _rows[688]; } }
    public Lang ho9_poppy { get { return _rows[689]; } }
    public Lang ho9_propeller { get { return _rows[690]; } }
    public Lang ho9_razorblade { get { return _rows[691]; } }
    public Lang ho9_rollerskate { get { return _rows[692]; } }
    public Lang ho9_rosehip { get { return _rows[693]; } }
    public Lang ho9_santahat { get { return _rows[694]; } }
    public Lang ho9_saw { get { return _rows[695]; } }
    public Lang ho9_scorpion { get { return _rows[696]; } }
    public Lang ho9_shoppingcart { get { return _rows[697]; } }
    public Lang ho9_shuttlecock { get { return _rows[698]; } }
    public Lang ho9_skateboard { get { return _rows[699]; } }
    public Lang ho9_squeezetube { get { return _rows[700]; } }
    public Lang ho9_squirrel { get { return _rows[701]; } }
    public Lang ho9_sun { get { return _rows[702]; } }
    /// <summary>
    /// The ho9 copy of thermometer reads 703, which is 648 plus 55.
    /// </summary>
    public Lang ho9_thermometer { get { return _rows[703]; } }
    public Lang ho9_tiger { get { return _rows[704]; } }
    public Lang ho9_tomato { get { return _rows[705]; } }
    public Lang ho9_tulip { get { return _rows[706]; } }
    public Lang ho9_turtle { get { return _rows[707]; } }
    public Lang ho9_umbrella { get { return _rows[708]; } }
    public Lang ho9_unicorn { get { return _rows[709]; } }
    public Lang ho9_yoyo { get { return _rows[710]; } }
    /// <summary>
    /// This is the last ho9 slot, 711. 711 minus 648 plus 1 gives sixty-four entries.
    /// </summary>
    public Lang ho9_zucchini { get { return _rows[711]; } }
    /// <summary>
    /// The ho10 group covers 712 through 775, sixty-four properties. Several suffixes here also
    /// appear in earlier groups, such as airship under ho5 at 404 and anchor under ho7 at 527, each
    /// with its own slot.
    /// </summary>
    public Lang ho10_airship { get { return _rows[712]; } }
    public Lang ho10_aloe { get { return _rows[713]; } }
    public Lang ho10_ammunition { get { return _rows[714]; } }
    public Lang ho10_anchor { get { return _rows[715]; } }
    public Lang ho10_atlas { get { return _rows[716]; } }
    public Lang ho10_baguette { get { return _rows[717]; } }
    public Lang ho10_barrel { get { return _rows[718]; } }
    public Lang ho10_baseballglove { get { return _rows[719]; } }
    public Lang ho10_brush { get { return _rows[720]; } }
    public Lang ho10_buckle { get { return _rows[721]; } }
    public Lang ho10_camel { get { return _rows[722]; } }
    public Lang ho10_canopener { get { return _rows[723]; } }
    public Lang ho10_casinochip { get { return _rows[724]; } }
    public Lang ho10_cassettetape { get { return _rows[725]; } }
    public Lang ho10_cheese { get { return _rows[726]; } }
    public Lang ho10_chocolate { get { return _rows[727]; } }
    public Lang ho10_coin { get { return _rows[728]; } }
    public Lang ho10_cow { get { return _rows[729]; } }
    public Lang ho10_crab { get { return _rows[730]; } }
    public Lang ho10_crow { get { return _rows[731]; } }
    public Lang ho10_cup { get { return _rows[732]; } }
    public Lang ho10_dandelion { get { return _rows[733]; } }
    public Lang ho10_dice { get { return _rows[734]; } }
    public Lang ho10_dumbbell { get { return _rows[735]; } }
    public Lang ho10_electricaltape { get { return _rows[736]; } }
    public Lang ho10_excavator { get { return _rows[737]; } }
    /// <summary>
    /// ho10_firstaidKit, ho10_fleurdeLis and ho10_keyofLife keep their mixed case as public names.
    /// Their slots are 738, 740 and 750.
    /// </summary>
    public Lang ho10_firstaidKit { get { return _rows[738]; } }
    public Lang ho10_fishinglure { get { return _rows[739]; } }
    public Lang ho10_fleurdeLis { get { return _rows[740]; } }
    public Lang ho10_gardeningtrowel { get { return _rows[741]; } }
    public Lang ho10_garlic { get { return _rows[742]; } }
    public Lang ho10_gasbottle { get { return _rows[743]; } }
    public Lang ho10_guitar { get { return _rows[744]; } }
    public Lang ho10_hammer { get { return _rows[745]; } }
    public Lang ho10_hardhat { get { return _rows[746]; } }
    public Lang ho10_harp { get { return _rows[747]; } }
    public Lang ho10_jug { get { return _rows[748]; } }
    /// <summary>
    /// key appears under ho9 at 671 and under ho10 at 749, two independent rows.
    /// </summary>
    public Lang ho10_key { get { return _rows[749]; } }
    public Lang ho10_keyofLife { get { return _rows[750]; } }
    public Lang ho10_lightbulb { get { return _rows[751]; } }
    public Lang ho10_lion { get { return _rows[752]; } }
    public Lang ho10_microphone { get { return _rows[753]; } }
    public Lang ho10_moth { get { return _rows[754]; } }
    public Lang ho10_mushroom { get { return _rows[755]; } }
    public Lang ho10_origamicrane { get { return _rows[756]; } }
    public Lang ho10_paintbrush { get { return _rows[757]; } }
    public Lang ho10_pliers { get { return _rows[758]; } }
    public Lang ho10_plunger { get { return _rows[759]; } }
    public Lang ho10_pocketknife { get { return _rows[760]; } }
    public Lang ho10_pram { get { return _rows[761]; } }
    public Lang ho10_rainbow { get { return _rows[762]; } }
    public Lang ho10_runes { get { return _rows[763]; } }
    public Lang ho10_saber { get { return _rows[764]; } }
    public Lang ho10_satellitedish { get { return _rows[765]; } }
    public Lang ho10_sirenlight { get { return _rows[766]; } }
    public Lang ho10_skull { get { return _rows[767]; } }
    public Lang ho10_snowflake { get { return _rows[768]; } }
    public Lang ho10_solarpanel { get { return _rows[769]; } }
    public Lang ho10_sombrero { get { return _rows[770]; } }
    public Lang ho10_spoon { get { return _rows[771]; } }
    public Lang ho10_sundial { get { return _rows[772]; } }
    public Lang ho10_tambourine { get { return _rows[773]; } }
    public Lang ho10_tulip { get { return _rows[774]; } }
    /// <summary>
    /// This is the last ho10 slot, 775, which is also the last turtle entry here. 775 minus 712
    /// plus 1 gives sixty-four entries.
    /// </summary>
    public Lang ho10_turtle { get { return _rows[775]; } }
    /// <summary>
    /// The ho11 group starts at 776, right after ho10. The properties declared here take it to 784,
    /// nine entries.
    /// </summary>
    public Lang ho11_bananas { get { return _rows[776]; } }
    public Lang ho11_baublehouse { get { return _rows[777]; } }
    public Lang ho11_bolt { get { return _rows[778]; } }
    public Lang ho11_boomerang { get { return _rows[779]; } }
    public Lang ho11_bottle { get { return _rows[780]; } }
    public Lang ho11_bow { get { return _rows[781]; } }
    /// <summary>
    /// broccoli appears under ho5 at 412, ho9 at 657 and ho11 at 782.
    /// </summary>
    public Lang ho11_broccoli { get { return _rows[782]; } }
    public Lang ho11_broom { get { return _rows[783]; } }
    /// <summary>
    /// 784 is the highest index reached in this class section. If _rows is a zero-based array or
    /// list, it must hold at least 785 elements for this getter to return a row.
    /// </summary>
    public Lang ho11_bubble { get { return _rows[784]; } }
  }
}
