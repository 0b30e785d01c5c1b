/*
 * Holds eight two-level string tables and one routine that picks a string from them by an outer
 * key and the current AppState.LanguageCode. Each table maps an outer key, produced by a
 * StringTable getter, to an inner dictionary keyed by GetText168, GetText167, GetText171,
 * GetText173 and GetText175. GetText167 also serves as the fallback inner key in Lookup. All
 * tables are built once by the static initializer on first use of the class, so any value computed
 * from AppState at that moment stays fixed afterwards. Callers pass one of the tables plus a key
 * to Lookup, which tries the current language code, then the fallback entry, then returns
 * string.Empty.
 */
using System.Collections.Generic;
using static App.Text.StringTable;
namespace Launcher{ 
    /// <summary>
    /// Declares only static members, so it is used through its fields and Lookup. The static field
    /// initializers run in declaration order, from PrimaryTable down to OctonaryTable, the first
    /// time any member is touched. Each collection initializer calls Add, so if a getter throws, or
    /// two getters in one table or one row return equal strings, initialization fails. The class
    /// then raises TypeInitializationException on every later access in the process.
    /// </summary>
    internal class StringTables{
        /// <summary>
        /// Each of the four rows is a fresh inner dictionary. The GetText14 row maps all five inner
        /// keys to GetText186, so Lookup returns the same text for that key whatever the language
        /// code. The GetText8 and GetText10 rows reappear with the same values in QuinaryTable,
        /// under GetText8 and GetString685. Each occurrence is still a separate Dictionary, so
        /// changing one table's inner map at runtime leaves the others as they were. The field is
        /// public and assignable, and Lookup reads whichever table object the caller passes at call
        /// time.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> PrimaryTable= new Dictionary<string, Dictionary<string, string>>(){
            {GetText8(),new Dictionary<string, string>(){{GetText168(),GetText169()},{GetText167(),GetText170()},{GetText171(),GetText172()},{GetText173(),GetText174()},{GetText175(),GetText176()}}},
            {GetText10(),new Dictionary<string, string>(){{GetText168(),GetText177()},{GetText167(),GetText2()},{GetText171(),GetText178()},{GetText173(),GetText179()},{GetText175(),GetText180()}}},
            {GetText13(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetText184()},{GetText175(),GetText185()}}},
            {GetText14(),new Dictionary<string, string>(){{GetText168(),GetText186()},{GetText167(),GetText186()},{GetText171(),GetText186()},{GetText173(),GetText186()},{GetText175(),GetText186()}}}};
        /// <summary>
        /// Each table is looked up on its own, so a key that also appears in another table may give
        /// different text. For example, the GetText199 row shares GetText169, GetText170 and
        /// GetText172 with PrimaryTable's GetText8 row but uses GetText200 and GetText201 for
        /// GetText173 and GetText175. QuaternaryTable's GetText199 row uses entirely different
        /// getters. Several rows repeat one value across inner keys. For instance, GetText141 gives
        /// GetText216 for GetText168, GetText167 and GetText171, then distinct values for the last
        /// two.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> SecondaryTable = new Dictionary<string, Dictionary<string, string>>(){
            {GetText187(),new Dictionary<string, string>(){{GetText168(),GetText188()},{GetText167(),GetText189()},{GetText171(),GetText190()},{GetText173(),GetText191()},{GetText175(),GetText192()}}},
            {GetText193(),new Dictionary<string, string>(){{GetText168(),GetText194()},{GetText167(),GetText195()},{GetText171(),GetText196()},{GetText173(),GetText197()},{GetText175(),GetText198()}}},
            {GetText199(),new Dictionary<string, string>(){{GetText168(),GetText169()},{GetText167(),GetText170()},{GetText171(),GetText172()},{GetText173(),GetText200()},{GetText175(),GetText201()}}},
            {GetText202(),new Dictionary<string, string>(){{GetText168(),GetText203()},{GetText167(),GetText204()},{GetText171(),GetText205()},{GetText173(),GetText206()},{GetText175(),GetText207()}}},
            {GetText150(),new Dictionary<string, string>(){{GetText168(),GetText208()},{GetText167(),GetText208()},{GetText171(),GetText209()},{GetText173(),GetText210()},{GetText175(),GetText211()}}},
            {GetText140(),new Dictionary<string, string>(){{GetText168(),GetText212()},{GetText167(),GetText212()},{GetText171(),GetText213()},{GetText173(),GetText214()},{GetText175(),GetText215()}}},
            {GetText141(),new Dictionary<string, string>(){{GetText168(),GetText216()},{GetText167(),GetText216()},{GetText171(),GetText216()},{GetText173(),GetText217()},{GetText175(),GetText218()}}},
            {GetText219(),new Dictionary<string, string>(){{GetText168(),GetText220()},{GetText167(),GetText221()},{GetText171(),GetText222()},{GetText173(),GetText223()},{GetText175(),GetText224()}}},
            {GetText225(),new Dictionary<string, string>(){{GetText168(),GetText226()},{GetText167(),GetText227()},{GetText171(),GetText228()},{GetText173(),GetText229()},{GetText175(),GetText230()}}},
            {GetText231(),new Dictionary<string, string>(){{GetText168(),GetText232()},{GetText167(),GetText233()},{GetText171(),GetText234()},{GetText173(),GetText235()},{GetText175(),GetText236()}}},
            {GetText237(),new Dictionary<string, string>(){{GetText168(),GetText238()},{GetText167(),GetText239()},{GetText171(),GetText240()},{GetText173(),GetText241()},{GetText175(),GetText242()}}},
            {GetText243(),new Dictionary<string, string>(){{GetText168(),GetText244()},{GetText167(),GetText244()},{GetText171(),GetText244()},{GetText173(),GetText245()},{GetText175(),GetText246()}}},
            {GetText247(),new Dictionary<string, string>(){{GetText168(),GetText248()},{GetText167(),GetText249()},{GetText171(),GetText250()},{GetText173(),GetText251()},{GetText175(),GetText252()}}}

        };
        /// <summary>
        /// Mixes GetText and GetString getters but keeps the same five inner keys in every row. Its
        /// GetText13 row matches PrimaryTable's GetText13 row for GetText168, GetText167 and
        /// GetText171, so the two tables agree for those codes and for any code that falls back to
        /// GetText167. They differ for GetText173 and GetText175, which map here to GetString427
        /// and GetString428. The rows GetText325, GetText328 and GetText332 each give one shared
        /// value for the first three inner keys and differ only in the last two.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> TertiaryTable= new Dictionary<string, Dictionary<string, string>>(){
            {GetText253(),new Dictionary<string, string>(){{GetText168(),GetText254()},{GetText167(),GetText255()},{GetText171(),GetText256()},{GetText173(),GetText257()},{GetText175(),GetText258()}}},
            {GetText259(),new Dictionary<string, string>(){{GetText168(),GetText260()},{GetText167(),GetText261()},{GetText171(),GetText262()},{GetText173(),GetText263()},{GetText175(),GetText264()}}},
            {GetText265(),new Dictionary<string, string>(){{GetText168(),GetText266()},{GetText167(),GetText267()},{GetText171(),GetText268()},{GetText173(),GetText269()},{GetText175(),GetText270()}}},
            {GetText271(),new Dictionary<string, string>(){{GetText168(),GetText272()},{GetText167(),GetText273()},{GetText171(),GetText274()},{GetText173(),GetText275()},{GetText175(),GetText276()}}},
            {GetText277(),new Dictionary<string, string>(){{GetText168(),GetText278()},{GetText167(),GetText279()},{GetText171(),GetText280()},{GetText173(),GetText281()},{GetText175(),GetText282()}}},
            {GetText283(),new Dictionary<string, string>(){{GetText168(),GetText284()},{GetText167(),GetText285()},{GetText171(),GetText286()},{GetText173(),GetText287()},{GetText175(),GetText288()}}},
            {GetText289(),new Dictionary<string, string>(){{GetText168(),GetText290()},{GetText167(),GetText291()},{GetText171(),GetText292()},{GetText173(),GetText293()},{GetText175(),GetText294()}}},
            {GetText295(),new Dictionary<string, string>(){{GetText168(),GetText296()},{GetText167(),GetText297()},{GetText171(),GetText298()},{GetText173(),GetText299()},{GetText175(),GetText300()}}},
            {GetText301(),new Dictionary<string, string>(){{GetText168(),GetText302()},{GetText167(),GetText303()},{GetText171(),GetText304()},{GetText173(),GetText305()},{GetText175(),GetText306()}}},
            {GetText307(),new Dictionary<string, string>(){{GetText168(),GetText308()},{GetText167(),GetText309()},{GetText171(),GetText310()},{GetText173(),GetText311()},{GetText175(),GetText312()}}},
            {GetText313(),new Dictionary<string, string>(){{GetText168(),GetText314()},{GetText167(),GetText315()},{GetText171(),GetText316()},{GetText173(),GetText317()},{GetText175(),GetText318()}}},
            {GetText319(),new Dictionary<string, string>(){{GetText168(),GetText320()},{GetText167(),GetText321()},{GetText171(),GetText322()},{GetText173(),GetText323()},{GetText175(),GetText324()}}},
            {GetText325(),new Dictionary<string, string>(){{GetText168(),GetText28()},{GetText167(),GetText28()},{GetText171(),GetText28()},{GetText173(),GetText326()},{GetText175(),GetText327()}}},
            {GetText328(),new Dictionary<string, string>(){{GetText168(),GetText329()},{GetText167(),GetText329()},{GetText171(),GetText329()},{GetText173(),GetText330()},{GetText175(),GetText331()}}},
            {GetText332(),new Dictionary<string, string>(){{GetText168(),GetText30()},{GetText167(),GetText30()},{GetText171(),GetText30()},{GetText173(),GetText333()},{GetText175(),GetText334()}}},
            {GetText335(),new Dictionary<string, string>(){{GetText168(),GetText336()},{GetText167(),GetText31()},{GetText171(),GetText337()},{GetText173(),GetText338()},{GetText175(),GetText339()}}},
            {GetText340(),new Dictionary<string, string>(){{GetText168(),GetText341()},{GetText167(),GetText342()},{GetText171(),GetText343()},{GetText173(),GetText344()},{GetText175(),GetText345()}}},
            {GetText346(),new Dictionary<string, string>(){{GetText168(),GetText347()},{GetText167(),GetText348()},{GetText171(),GetText349()},{GetText173(),GetText350()},{GetText175(),GetText351()}}},
            {GetText352(),new Dictionary<string, string>(){{GetText168(),GetText353()},{GetText167(),GetText354()},{GetText171(),GetText355()},{GetText173(),GetText356()},{GetText175(),GetText357()}}},
            {GetText358(),new Dictionary<string, string>(){{GetText168(),GetText359()},{GetText167(),GetText360()},{GetText171(),GetText361()},{GetText173(),GetText362()},{GetText175(),GetText363()}}},
            {GetText364(),new Dictionary<string, string>(){{GetText168(),GetText365()},{GetText167(),GetText366()},{GetText171(),GetText367()},{GetText173(),GetText368()},{GetText175(),GetText369()}}},
            {GetText370(),new Dictionary<string, string>(){{GetText168(),GetText371()},{GetText167(),GetText372()},{GetText171(),GetText373()},{GetText173(),GetText374()},{GetText175(),GetString375()}}},
            {GetString376(),new Dictionary<string, string>(){{GetText168(),GetString377()},{GetText167(),GetString378()},{GetText171(),GetString379()},{GetText173(),GetString380()},{GetText175(),GetString381()}}},
            {GetString382(),new Dictionary<string, string>(){{GetText168(),GetString383()},{GetText167(),GetString384()},{GetText171(),GetString385()},{GetText173(),GetString386()},{GetText175(),GetString387()}}},
            {GetString388(),new Dictionary<string, string>(){{GetText168(),GetString389()},{GetText167(),GetString390()},{GetText171(),GetString391()},{GetText173(),GetString392()},{GetText175(),GetString393()}}},
            {GetString394(),new Dictionary<string, string>(){{GetText168(),GetString395()},{GetText167(),GetString396()},{GetText171(),GetString397()},{GetText173(),GetString398()},{GetText175(),GetString399()}}},
            {GetText14(),new Dictionary<string, string>(){{GetText168(),GetString400()},{GetText167(),GetString401()},{GetText171(),GetString402()},{GetText173(),GetString403()},{GetText175(),GetString404()}}},
            {GetString405(),new Dictionary<string, string>(){{GetText168(),GetString406()},{GetText167(),GetString406()},{GetText171(),GetString406()},{GetText173(),GetString407()},{GetText175(),GetString408()}}},
            {GetString409(),new Dictionary<string, string>(){{GetText168(),GetString410()},{GetText167(),GetString411()},{GetText171(),GetString412()},{GetText173(),GetString413()},{GetText175(),GetString414()}}},
            {GetString415(),new Dictionary<string, string>(){{GetText168(),GetString416()},{GetText167(),GetString417()},{GetText171(),GetString418()},{GetText173(),GetString419()},{GetText175(),GetString420()}}},
            {GetString421(),new Dictionary<string, string>(){{GetText168(),GetString422()},{GetText167(),GetString423()},{GetText171(),GetString424()},{GetText173(),GetString425()},{GetText175(),GetString426()}}},
            {GetText13(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetString427()},{GetText175(),GetString428()}}}

        };
        /// <summary>
        /// The GetString474, GetString481 and GetString486 rows each map all five inner keys to one
        /// getter, so their text never depends on the language code. The GetText193 row keeps
        /// GetText194 and GetText198 from SecondaryTable's GetText193 row but uses GetString447 to
        /// GetString449 for the middle three keys. Its GetText14 row matches the GetText14 rows in
        /// TertiaryTable, QuinaryTable and SenaryTable rather than PrimaryTable's single-value
        /// GetText14 row.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> QuaternaryTable = new Dictionary<string, Dictionary<string, string>>(){
            {GetString429(),new Dictionary<string, string>(){{GetText168(),GetString430()},{GetText167(),GetString431()},{GetText171(),GetString432()},{GetText173(),GetString433()},{GetText175(),GetString434()}}},
            {GetString435(),new Dictionary<string, string>(){{GetText168(),GetString436()},{GetText167(),GetString437()},{GetText171(),GetString438()},{GetText173(),GetString439()},{GetText175(),GetString440()}}},
            {GetString441(),new Dictionary<string, string>(){{GetText168(),GetString442()},{GetText167(),GetString443()},{GetText171(),GetString444()},{GetText173(),GetString445()},{GetText175(),GetString446()}}},
            {GetText193(),new Dictionary<string, string>(){{GetText168(),GetText194()},{GetText167(),GetString447()},{GetText171(),GetString448()},{GetText173(),GetString449()},{GetText175(),GetText198()}}},
            {GetString450(),new Dictionary<string, string>(){{GetText168(),GetString451()},{GetText167(),GetString452()},{GetText171(),GetString453()},{GetText173(),GetString454()},{GetText175(),GetString455()}}},
            {GetText14(),new Dictionary<string, string>(){{GetText168(),GetString400()},{GetText167(),GetString401()},{GetText171(),GetString402()},{GetText173(),GetString403()},{GetText175(),GetString404()}}},
            {GetString456(),new Dictionary<string, string>(){{GetText168(),GetString457()},{GetText167(),GetString458()},{GetText171(),GetString459()},{GetText173(),GetString460()},{GetText175(),GetString461()}}},
            {GetString462(),new Dictionary<string, string>(){{GetText168(),GetString463()},{GetText167(),GetString464()},{GetText171(),GetString465()},{GetText173(),GetString466()},{GetText175(),GetString467()}}},
            {GetString468(),new Dictionary<string, string>(){{GetText168(),GetString469()},{GetText167(),GetString470()},{GetText171(),GetString471()},{GetText173(),GetString472()},{GetText175(),GetString473()}}},
            {GetString474(),new Dictionary<string, string>(){{GetText168(),GetString475()},{GetText167(),GetString475()},{GetText171(),GetString475()},{GetText173(),GetString475()},{GetText175(),GetString475()}}},
            {GetText199(),new Dictionary<string, string>(){{GetText168(),GetString476()},{GetText167(),GetString477()},{GetText171(),GetString478()},{GetText173(),GetString479()},{GetText175(),GetString480()}}},
            {GetString481(),new Dictionary<string, string>(){{GetText168(),GetString482()},{GetText167(),GetString482()},{GetText171(),GetString482()},{GetText173(),GetString482()},{GetText175(),GetString482()}}},
            {GetString483(),new Dictionary<string, string>(){{GetText168(),GetText19()},{GetText167(),GetText19()},{GetText171(),GetText19()},{GetText173(),GetString484()},{GetText175(),GetString485()}}},
            {GetString486(),new Dictionary<string, string>(){{GetText168(),GetString487()},{GetText167(),GetString487()},{GetText171(),GetString487()},{GetText173(),GetString487()},{GetText175(),GetString487()}}},
            {GetText13(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetText184()},{GetText175(),GetString488()}}}

        };
        /// <summary>
        /// Many rows repeat rows from TertiaryTable and PrimaryTable under the same or new outer
        /// keys. For example, GetString692 carries the same five values as PrimaryTable's GetText13
        /// row. Its GetText328 row differs from TertiaryTable's: GetText168 maps to GetText29
        /// instead of GetText329, and GetText175 maps to GetString562 instead of GetText331. So the
        /// same key and language code can yield different text depending on which table the caller
        /// passes to Lookup.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> QuinaryTable = new Dictionary<string, Dictionary<string, string>>(){
            {GetText13(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetText184()},{GetText175(),GetText185()}}},
            {GetText14(),new Dictionary<string, string>(){{GetText168(),GetString400()},{GetText167(),GetString401()},{GetText171(),GetString402()},{GetText173(),GetString403()},{GetText175(),GetString404()}}},
            {GetString489(),new Dictionary<string, string>(){{GetText168(),GetString406()},{GetText167(),GetString406()},{GetText171(),GetString406()},{GetText173(),GetString407()},{GetText175(),GetString408()}}},
            {GetString415(),new Dictionary<string, string>(){{GetText168(),GetString416()},{GetText167(),GetString417()},{GetText171(),GetString418()},{GetText173(),GetString419()},{GetText175(),GetString420()}}},
            {GetString490(),new Dictionary<string, string>(){{GetText168(),GetString491()},{GetText167(),GetString492()},{GetText171(),GetString493()},{GetText173(),GetString494()},{GetText175(),GetString495()}}},
            {GetString496(),new Dictionary<string, string>(){{GetText168(),GetString497()},{GetText167(),GetString492()},{GetText171(),GetString498()},{GetText173(),GetString499()},{GetText175(),GetString500()}}},
            {GetString409(),new Dictionary<string, string>(){{GetText168(),GetString410()},{GetText167(),GetString411()},{GetText171(),GetString412()},{GetText173(),GetString413()},{GetText175(),GetString414()}}},
            {GetString501(),new Dictionary<string, string>(){{GetText168(),GetString502()},{GetText167(),GetString503()},{GetText171(),GetString504()},{GetText173(),GetString505()},{GetText175(),GetString404()}}},
            {GetString506(),new Dictionary<string, string>(){{GetText168(),GetString507()},{GetText167(),GetString508()},{GetText171(),GetString509()},{GetText173(),GetString510()},{GetText175(),GetString511()}}},
            {GetString512(),new Dictionary<string, string>(){{GetText168(),GetString513()},{GetText167(),GetString514()},{GetText171(),GetString515()},{GetText173(),GetString516()},{GetText175(),GetString517()}}},
            {GetString518(),new Dictionary<string, string>(){{GetText168(),GetString519()},{GetText167(),GetString520()},{GetText171(),GetString521()},{GetText173(),GetString522()},{GetText175(),GetString523()}}},
            {GetString524(),new Dictionary<string, string>(){{GetText168(),GetString525()},{GetText167(),GetString526()},{GetText171(),GetString527()},{GetText173(),GetString528()},{GetText175(),GetString523()}}},
            {GetString529(),new Dictionary<string, string>(){{GetText168(),GetString530()},{GetText167(),GetString531()},{GetText171(),GetString532()},{GetText173(),GetString533()},{GetText175(),GetString534()}}},
            {GetString535(),new Dictionary<string, string>(){{GetText168(),GetString536()},{GetText167(),GetString537()},{GetText171(),GetString538()},{GetText173(),GetString539()},{GetText175(),GetString540()}}},
            {GetString541(),new Dictionary<string, string>(){{GetText168(),GetString542()},{GetText167(),GetString543()},{GetText171(),GetString544()},{GetText173(),GetString545()},{GetText175(),GetString546()}}},
            {GetText332(),new Dictionary<string, string>(){{GetText168(),GetText30()},{GetText167(),GetText30()},{GetText171(),GetText30()},{GetText173(),GetText333()},{GetText175(),GetText334()}}},
            {GetText335(),new Dictionary<string, string>(){{GetText168(),GetText336()},{GetText167(),GetText31()},{GetText171(),GetText337()},{GetText173(),GetText338()},{GetText175(),GetText339()}}},
            {GetString547(),new Dictionary<string, string>(){{GetText168(),GetString548()},{GetText167(),GetString549()},{GetText171(),GetString550()},{GetText173(),GetString551()},{GetText175(),GetString552()}}},
            {GetString553(),new Dictionary<string, string>(){{GetText168(),GetString554()},{GetText167(),GetString555()},{GetText171(),GetString556()},{GetText173(),GetString557()},{GetText175(),GetString558()}}},
            {GetString559(),new Dictionary<string, string>(){{GetText168(),GetText33()},{GetText167(),GetText33()},{GetText171(),GetText33()},{GetText173(),GetString560()},{GetText175(),GetString561()}}},
            {GetText325(),new Dictionary<string, string>(){{GetText168(),GetText28()},{GetText167(),GetText28()},{GetText171(),GetText28()},{GetText173(),GetText326()},{GetText175(),GetText327()}}},
            {GetText328(),new Dictionary<string, string>(){{GetText168(),GetText29()},{GetText167(),GetText329()},{GetText171(),GetText329()},{GetText173(),GetText330()},{GetText175(),GetString562()}}},
            {GetString563(),new Dictionary<string, string>(){{GetText168(),GetString564()},{GetText167(),GetString564()},{GetText171(),GetString564()},{GetText173(),GetString565()},{GetText175(),GetString566()}}},
            {GetString567(),new Dictionary<string, string>(){{GetText168(),GetString568()},{GetText167(),GetString569()},{GetText171(),GetString570()},{GetText173(),GetString571()},{GetText175(),GetString572()}}},
            {GetString573(),new Dictionary<string, string>(){{GetText168(),GetString574()},{GetText167(),GetString574()},{GetText171(),GetString574()},{GetText173(),GetString575()},{GetText175(),GetString576()}}},
            {GetString577(),new Dictionary<string, string>(){{GetText168(),GetString578()},{GetText167(),GetString579()},{GetText171(),GetString580()},{GetText173(),GetString581()},{GetText175(),GetString582()}}},
            {GetString583(),new Dictionary<string, string>(){{GetText168(),GetString584()},{GetText167(),GetString585()},{GetText171(),GetString586()},{GetText173(),GetString587()},{GetText175(),GetString588()}}},
            {GetString589(),new Dictionary<string, string>(){{GetText168(),GetString590()},{GetText167(),GetString591()},{GetText171(),GetString592()},{GetText173(),GetString593()},{GetText175(),GetString594()}}},
            {GetString595(),new Dictionary<string, string>(){{GetText168(),GetString596()},{GetText167(),GetString597()},{GetText171(),GetString598()},{GetText173(),GetString599()},{GetText175(),GetString600()}}},
            {GetString601(),new Dictionary<string, string>(){{GetText168(),GetString602()},{GetText167(),GetString603()},{GetText171(),GetString604()},{GetText173(),GetString605()},{GetText175(),GetString606()}}},
            {GetString607(),new Dictionary<string, string>(){{GetText168(),GetString608()},{GetText167(),GetString609()},{GetText171(),GetString610()},{GetText173(),GetString611()},{GetText175(),GetString612()}}},
            {GetString613(),new Dictionary<string, string>(){{GetText168(),GetString614()},{GetText167(),GetString615()},{GetText171(),GetString616()},{GetText173(),GetString617()},{GetText175(),GetString618()}}},
            {GetString619(),new Dictionary<string, string>(){{GetText168(),GetString620()},{GetText167(),GetString621()},{GetText171(),GetString622()},{GetText173(),GetString623()},{GetText175(),GetString624()}}},
            {GetString625(),new Dictionary<string, string>(){{GetText168(),GetString626()},{GetText167(),GetString627()},{GetText171(),GetString628()},{GetText173(),GetString629()},{GetText175(),GetString630()}}},
            {GetString631(),new Dictionary<string, string>(){{GetText168(),GetString632()},{GetText167(),GetString633()},{GetText171(),GetString634()},{GetText173(),GetString635()},{GetText175(),GetString636()}}},
            {GetString637(),new Dictionary<string, string>(){{GetText168(),GetString638()},{GetText167(),GetString639()},{GetText171(),GetString640()},{GetText173(),GetString641()},{GetText175(),GetString642()}}},
            {GetString643(),new Dictionary<string, string>(){{GetText168(),GetString644()},{GetText167(),GetString645()},{GetText171(),GetString646()},{GetText173(),GetString647()},{GetText175(),GetString648()}}},
            {GetString649(),new Dictionary<string, string>(){{GetText168(),GetString650()},{GetText167(),GetString651()},{GetText171(),GetString652()},{GetText173(),GetString653()},{GetText175(),GetString654()}}},
            {GetString655(),new Dictionary<string, string>(){{GetText168(),GetString656()},{GetText167(),GetString657()},{GetText171(),GetString658()},{GetText173(),GetString659()},{GetText175(),GetString660()}}},
            {GetString661(),new Dictionary<string, string>(){{GetText168(),GetString662()},{GetText167(),GetString663()},{GetText171(),GetString664()},{GetText173(),GetString665()},{GetText175(),GetString666()}}},
            {GetString667(),new Dictionary<string, string>(){{GetText168(),GetString668()},{GetText167(),GetString669()},{GetText171(),GetString669()},{GetText173(),GetString670()},{GetText175(),GetString671()}}},
            {GetString672(),new Dictionary<string, string>(){{GetText168(),GetString673()},{GetText167(),GetString674()},{GetText171(),GetString674()},{GetText173(),GetString675()},{GetText175(),GetString676()}}},
            {GetString677(),new Dictionary<string, string>(){{GetText168(),GetString678()},{GetText167(),GetString678()},{GetText171(),GetString678()},{GetText173(),GetString679()},{GetText175(),GetString680()}}},
            {GetString681(),new Dictionary<string, string>(){{GetText168(),GetString682()},{GetText167(),GetString682()},{GetText171(),GetString682()},{GetText173(),GetString683()},{GetText175(),GetString684()}}},
            {GetText8(),new Dictionary<string, string>(){{GetText168(),GetText169()},{GetText167(),GetText170()},{GetText171(),GetText172()},{GetText173(),GetText174()},{GetText175(),GetText176()}}},
            {GetString685(),new Dictionary<string, string>(){{GetText168(),GetText177()},{GetText167(),GetText2()},{GetText171(),GetText178()},{GetText173(),GetText179()},{GetText175(),GetText180()}}},
            {GetString686(),new Dictionary<string, string>(){{GetText168(),GetString687()},{GetText167(),GetString688()},{GetText171(),GetString689()},{GetText173(),GetString690()},{GetText175(),GetString691()}}},
            {GetString692(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetText184()},{GetText175(),GetText185()}}}

        };
        /// <summary>
        /// Mostly repeats QuinaryTable. Rows such as GetText13, GetText14, GetString489,
        /// GetString415, GetText328, and the rows from GetString583 through GetString655 that it
        /// contains, use the same getters as their QuinaryTable counterparts. Only the GetString693
        /// and GetString700 rows exist just here. GetString699 carries the same values that
        /// QuinaryTable files under GetString563: GetString564 three times, then GetString565 and
        /// GetString566. Rows are copied by value, so a shared row must be changed in both tables
        /// if the two are to stay alike.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> SenaryTable= new Dictionary<string, Dictionary<string, string>>(){
            {GetText13(),new Dictionary<string, string>(){{GetText168(),GetText181()},{GetText167(),GetText182()},{GetText171(),GetText183()},{GetText173(),GetText184()},{GetText175(),GetText185()}}},
            {GetText14(),new Dictionary<string, string>(){{GetText168(),GetString400()},{GetText167(),GetString401()},{GetText171(),GetString402()},{GetText173(),GetString403()},{GetText175(),GetString404()}}},
            {GetString489(),new Dictionary<string, string>(){{GetText168(),GetString406()},{GetText167(),GetString406()},{GetText171(),GetString406()},{GetText173(),GetString407()},{GetText175(),GetString408()}}},
            {GetString415(),new Dictionary<string, string>(){{GetText168(),GetString416()},{GetText167(),GetString417()},{GetText171(),GetString418()},{GetText173(),GetString419()},{GetText175(),GetString420()}}},
            {GetString490(),new Dictionary<string, string>(){{GetText168(),GetString491()},{GetText167(),GetString492()},{GetText171(),GetString493()},{GetText173(),GetString494()},{GetText175(),GetString495()}}},
            {GetString496(),new Dictionary<string, string>(){{GetText168(),GetString497()},{GetText167(),GetString492()},{GetText171(),GetString498()},{GetText173(),GetString499()},{GetText175(),GetString500()}}},
            {GetString529(),new Dictionary<string, string>(){{GetText168(),GetString530()},{GetText167(),GetString531()},{GetText171(),GetString532()},{GetText173(),GetString533()},{GetText175(),GetString534()}}},
            {GetText332(),new Dictionary<string, string>(){{GetText168(),GetText30()},{GetText167(),GetText30()},{GetText171(),GetText30()},{GetText173(),GetText333()},{GetText175(),GetText334()}}},
            {GetText335(),new Dictionary<string, string>(){{GetText168(),GetText336()},{GetText167(),GetText31()},{GetText171(),GetText337()},{GetText173(),GetText338()},{GetText175(),GetText339()}}},
            {GetText325(),new Dictionary<string, string>(){{GetText168(),GetText28()},{GetText167(),GetText28()},{GetText171(),GetText28()},{GetText173(),GetText326()},{GetText175(),GetText327()}}},
            {GetText328(),new Dictionary<string, string>(){{GetText168(),GetText29()},{GetText167(),GetText329()},{GetText171(),GetText329()},{GetText173(),GetText330()},{GetText175(),GetString562()}}},
            {GetString583(),new Dictionary<string, string>(){{GetText168(),GetString584()},{GetText167(),GetString585()},{GetText171(),GetString586()},{GetText173(),GetString587()},{GetText175(),GetString588()}}},
            {GetString589(),new Dictionary<string, string>(){{GetText168(),GetString590()},{GetText167(),GetString591()},{GetText171(),GetString592()},{GetText173(),GetString593()},{GetText175(),GetString594()}}},
            {GetString595(),new Dictionary<string, string>(){{GetText168(),GetString596()},{GetText167(),GetString597()},{GetText171(),GetString598()},{GetText173(),GetString599()},{GetText175(),GetString600()}}},
            {GetString601(),new Dictionary<string, string>(){{GetText168(),GetString602()},{GetText167(),GetString603()},{GetText171(),GetString604()},{GetText173(),GetString605()},{GetText175(),GetString606()}}},
            {GetString607(),new Dictionary<string, string>(){{GetText168(),GetString608()},{GetText167(),GetString609()},{GetText171(),GetString610()},{GetText173(),GetString611()},{GetText175(),GetString612()}}},
            {GetString613(),new Dictionary<string, string>(){{GetText168(),GetString614()},{GetText167(),GetString615()},{GetText171(),GetString616()},{GetText173(),GetString617()},{GetText175(),GetString618()}}},
            {GetString619(),new Dictionary<string, string>(){{GetText168(),GetString620()},{GetText167(),GetString621()},{GetText171(),GetString622()},{GetText173(),GetString623()},{GetText175(),GetString624()}}},
            {GetString631(),new Dictionary<string, string>(){{GetText168(),GetString632()},{GetText167(),GetString633()},{GetText171(),GetString634()},{GetText173(),GetString635()},{GetText175(),GetString636()}}},
            {GetString637(),new Dictionary<string, string>(){{GetText168(),GetString638()},{GetText167(),GetString639()},{GetText171(),GetString640()},{GetText173(),GetString641()},{GetText175(),GetString642()}}},
            {GetString643(),new Dictionary<string, string>(){{GetText168(),GetString644()},{GetText167(),GetString645()},{GetText171(),GetString646()},{GetText173(),GetString647()},{GetText175(),GetString648()}}},
            {GetString649(),new Dictionary<string, string>(){{GetText168(),GetString650()},{GetText167(),GetString651()},{GetText171(),GetString652()},{GetText173(),GetString653()},{GetText175(),GetString654()}}},
            {GetString655(),new Dictionary<string, string>(){{GetText168(),GetString656()},{GetText167(),GetString657()},{GetText171(),GetString658()},{GetText173(),GetString659()},{GetText175(),GetString660()}}},
            {GetString693(),new Dictionary<string, string>(){{GetText168(),GetString694()},{GetText167(),GetString695()},{GetText171(),GetString696()},{GetText173(),GetString697()},{GetText175(),GetString698()}}},
            {GetString699(),new Dictionary<string, string>(){{GetText168(),GetString564()},{GetText167(),GetString564()},{GetText171(),GetString564()},{GetText173(),GetString565()},{GetText175(),GetString566()}}},
            {GetString700(),new Dictionary<string, string>(){{GetText168(),GetString701()},{GetText167(),GetString702()},{GetText171(),GetString703()},{GetText173(),GetString704()},{GetText175(),GetString705()}}}

        };
        /// <summary>
        /// The last row is the only one in these tables built by concatenation. Each value joins
        /// StringTable getters with AppState.InsertedText, placed after the getter text for
        /// GetText168, before it for three keys, and between two getters for GetText173.
        /// InsertedText is read once, when the static initializer runs, so a later change is not
        /// reflected, and a null value concatenates as empty. The GetString756 and GetString757
        /// rows hold identical values, and GetString754 and GetString755 reuse SecondaryTable's
        /// GetText225 and GetText219 rows.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> SeptenaryTable = new Dictionary<string, Dictionary<string, string>>(){
            {GetString706(),new Dictionary<string, string>(){{GetText168(),GetString707()},{GetText167(),GetString708()},{GetText171(),GetString709()},{GetText173(),GetString710()},{GetText175(),GetString711()}}},
            {GetString712(),new Dictionary<string, string>(){{GetText168(),GetString713()},{GetText167(),GetString714()},{GetText171(),GetString715()},{GetText173(),GetString716()},{GetText175(),GetString717()}}},
            {GetString718(),new Dictionary<string, string>(){{GetText168(),GetString719()},{GetText167(),GetString720()},{GetText171(),GetString721()},{GetText173(),GetString722()},{GetText175(),GetString723()}}},
            {GetString724(),new Dictionary<string, string>(){{GetText168(),GetString725()},{GetText167(),GetString726()},{GetText171(),GetString727()},{GetText173(),GetString728()},{GetText175(),GetString729()}}},
            {GetString730(),new Dictionary<string, string>(){{GetText168(),GetString731()},{GetText167(),GetString732()},{GetText171(),GetString733()},{GetText173(),GetString734()},{GetText175(),GetString735()}}},
            {GetString736(),new Dictionary<string, string>(){{GetText168(),GetString737()},{GetText167(),GetString738()},{GetText171(),GetString739()},{GetText173(),GetString740()},{GetText175(),GetString741()}}},
            {GetString742(),new Dictionary<string, string>(){{GetText168(),GetString743()},{GetText167(),GetString744()},{GetText171(),GetString745()},{GetText173(),GetString746()},{GetText175(),GetString747()}}},
            {GetString748(),new Dictionary<string, string>(){{GetText168(),GetString749()},{GetText167(),GetString750()},{GetText171(),GetString751()},{GetText173(),GetString752()},{GetText175(),GetString753()}}},
            {GetString754(),new Dictionary<string, string>(){{GetText168(),GetText226()},{GetText167(),GetText227()},{GetText171(),GetText228()},{GetText173(),GetText229()},{GetText175(),GetText230()}}},
            {GetString755(),new Dictionary<string, string>(){{GetText168(),GetText220()},{GetText167(),GetText221()},{GetText171(),GetText222()},{GetText173(),GetText223()},{GetText175(),GetText224()}}},
            {GetString756(),new Dictionary<string, string>(){{GetText168(),GetText203()},{GetText167(),GetText204()},{GetText171(),GetText205()},{GetText173(),GetText206()},{GetText175(),GetText207()}}},
            {GetString757(),new Dictionary<string, string>(){{GetText168(),GetText203()},{GetText167(),GetText204()},{GetText171(),GetText205()},{GetText173(),GetText206()},{GetText175(),GetText207()}}},
            {GetString758(),new Dictionary<string, string>(){{GetText168(),GetString759()},{GetText167(),GetString759()},{GetText171(),GetString759()},{GetText173(),GetString759()},{GetText175(),GetString759()}}},
            {GetText133(),new Dictionary<string, string>(){{GetText168(),GetString760()},{GetText167(),GetString761()},{GetText171(),GetString762()},{GetText173(),GetString763()},{GetText175(),GetString764()}}},
            {GetString765(),new Dictionary<string, string>(){{GetText168(),GetString766()},{GetText167(),GetString767()},{GetText171(),GetString768()},{GetText173(),GetString769()},{GetText175(),GetString770()}}},
            {GetString771(),new Dictionary<string, string>(){{GetText168(),GetString772()+AppState.InsertedText},{GetText167(),AppState.InsertedText+GetString773()},{GetText171(),AppState.InsertedText+GetString774()},{GetText173(),GetString775()+AppState.InsertedText+GetString776()},{GetText175(),AppState.InsertedText+GetString777()}}}

        };
        /// <summary>
        /// Three rows, built from getters that no other table here uses. Like every row of every
        /// table above, each supplies all five inner keys. So for this table, Lookup's GetText167
        /// fallback always finds a value once the outer key matches.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> OctonaryTable = new Dictionary<string, Dictionary<string, string>>(){
            {GetString778(),new Dictionary<string, string>(){{GetText168(),GetString779()},{GetText167(),GetString780()},{GetText171(),GetString781()},{GetText173(),GetString782()},{GetText175(),GetString783()}}},
            {GetString784(),new Dictionary<string, string>(){{GetText168(),GetString785()},{GetText167(),GetString786()},{GetText171(),GetString787()},{GetText173(),GetString788()},{GetText175(),GetString789()}}},
            {GetString790(),new Dictionary<string, string>(){{GetText168(),GetString791()},{GetText167(),GetString792()},{GetText171(),GetString793()},{GetText173(),GetString794()},{GetText175(),GetString795()}}}
        };
        /// <summary>
        /// The outer key picks a row of the given table, then AppState.LanguageCode picks the inner
        /// entry. LanguageCode is read on every call, so a language change takes effect on the next
        /// lookup, unlike the InsertedText captured in SeptenaryTable. Trace: if key has a row and
        /// LanguageCode equals GetText171(), the row's GetText171 entry is returned. A code not
        /// among the row's inner keys returns the GetText167 entry, and a key absent from the table
        /// returns string.Empty. A null table throws NullReferenceException, and a null key or
        /// LanguageCode makes ContainsKey throw ArgumentNullException.
        /// </summary>
        public static string Lookup(Dictionary<string, Dictionary<string, string>> table,string key){
            // This check comes first so the indexers below never throw KeyNotFoundException. A
            // missing outer key skips both inner tests and falls through to the empty result. The
            // tables are created without a custom comparer, so keys are compared ordinally and
            // case-sensitively, and a key that differs only in letter case counts as missing.
            if(table.ContainsKey(key)){
                // The current language code is tried before the fallback, so an exact match wins
                // even when its text equals the fallback's. The same case-sensitive comparison
                // applies, so a code that differs from an inner key only in case goes on to the
                // fallback test.
                if(table[key].ContainsKey(AppState.LanguageCode)){
                    // Returns the stored entry as it is; for SeptenaryTable's last row this is the
                    // text concatenated at initialization, not rebuilt now.
                    return table[key][AppState.LanguageCode];
                }
                // Fallback for any language code the row lacks. Every row of the tables in this
                // file has a GetText167 key, so for them this test succeeds whenever the outer key
                // was found. It can fail only for rows changed at runtime or tables built
                // elsewhere.
                if(table[key].ContainsKey(GetText167())){
                    // GetText167() is called a second time for the indexer. It must return the
                    // same string as in the test above, or the indexer would throw
                    // KeyNotFoundException.
                    return table[key][GetText167()];
                }
            }
            // Reached when the outer key is missing, or when a row has neither the current
            // language code nor the GetText167 key. An empty string is returned rather than null,
            // so callers can use the result directly. However, they cannot tell a missing entry
            // from an entry whose stored text is empty.
            return string.Empty;
        }
    }
}
