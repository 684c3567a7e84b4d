/*
 * Assembles spoken announcements as ordered lists of sound-clip names, each a folder prefix plus a
 * clip name without extension, such as S\vc or Č\45, which DélkaHlášení resolves to .wav files
 * under WAV\ for Czech or WAV_<language>\ otherwise. An instance carries the announcement kind,
 * language code, default-language flag, a first-in-queue flag, a start time and three optional
 * jingle names. Many clip builders read switches through ProgramSettings.GetProperty on every
 * call, so a settings change takes effect on the next call. Static helpers turn numbers, times,
 * station lists and typed placeholders into clips. Instance helpers turn an edge (Hrana) into
 * track and platform phrases and a Vlak into a category, number, name, line and carrier header,
 * each in sentence-end, mid-sentence, "do" and genitive forms. SeznamNahrávek is the virtual clip
 * list for the whole announcement; the base version yields at most the end clip, and PřehrajZnělku
 * supplies the leading jingle separately.
 */
using System;
using System.Collections.Generic;
using System.IO;
using NorreDex.Data.PřehráváníHlášení;


namespace NorreDex.Data.PřehráváníHlášení
{
	/// <summary>
	/// Hlavní třída pro PřehráváníHlášení
	/// </summary>
	public class Hlášení
	{
        #region konstanty - zvukové soubory
        /// <summary>
        /// Jingle clip names carry no folder prefix, unlike the phrase clips below. PřehrajZnělku
        /// chooses among START, BETWEEN, ARRIVAL, DELAY and MIM, and SeznamNahrávek uses END for
        /// the end-of-queue marker.
        /// </summary>
        protected const string ZnělkaZačátek = "START";
        protected const string ZnělkaDělení = "BETWEEN";
        protected const string ZnělkaKonec = "END";
        protected const string ZnělkaPříjezd = "ARRIVAL";
        protected const string ZnělkaZpoždění = "DELAY";
        protected const string ZnělkaMimořádnost = "MIM";
		// Konec konstantu zvukových souborů


		// Konstanty určené pro hlášení na železnicí dopravě.		
		protected const string VáženíCestující = @"S\vc";
		protected const string PravidelnýPříjezd = @"S\pp";
		protected const string PravidelnýOdjezd = @"S\po";
		protected const string ZeSměru = @"S\zesm";
		protected const string VeSměru = @"S\vesm";
		protected const string VeSměruOklon = @"S\vesmo";
		protected const string PřijedeWAV = @"S\prijede";
		protected const string PřijíždíWAV = @"S\prijizdi";
		protected const string PřijelWAV = @"S\prijel";
		protected const string OdjedeWAV = @"S\odjede";
		protected const string Stojí = @"S\st";
		protected const string Nastupujte = @"S\na";
		protected const string UkončeteNástup = @"S\un";
		protected const string BudePřistavenWAV = @"S\prist";
		protected const string PřestupujteWAV = @"S\prestupujte";
		protected const string UrychleněPřestupujteWAV = @"S\urpre";
		protected const string VlakZdeJízduKončí = @"S\vzk";
		protected const string VlakZdeJízduKončíVystupte = @"S\vzkv";
		protected const string VlakDálePokračuje = @"S\vdp";
		protected const string VlakDálePokračujeOdklonem = @"S\vdpo";
		protected const string KterýDálePokračuje = @"S\kdp";
		protected const string KterýDálePokračujeOdklonem = @"S\kdpo";
		protected const string ProsímUkončeteNástupVlakJePřipravenKOdjezdu = @"S\unpko";
		protected const string VlakJePřipravenKOdjezdu = @"S\pko";
		protected const string UpozorňujemeCestujícíSměr = @"S\ups";
		protected const string UpozorňujemePokračujícíSměr = @"S\upps";
		protected const string Směr = @"S\smer";
		protected const string KterýOdjede = @"S\ko";
		protected const string NejbližšíSpojVeSměru = @"S\nejblspoj";
		protected const string Je = @"S\je";
		protected const string UžOdjel = @"S\uzodjel";
		protected const string UkončeteProsímNástup = @"S\upn";
		protected const string NaZastávku = @"S\nazast";
		protected const string ZeZastávky = @"S\zezast";
		protected const string NenastupujteDoVlaku = @"S\ndv";
		protected const string KVlakuBudePřistavenaNáhradníSouprava = @"S\kvbpns";
		protected const string SoupravaBudeOdsunuta = @"S\sbo";
		protected const string SlužebníHlášení = @"S\sh";
		protected const string InformaceProVlakČíslo = @"S\infovč";
		protected const string VlakČekáNaZpožděnýPřípoj = @"S\včnp";
		protected const string AbySeDostaviliKVlaku = @"S\adostkvl";
		protected const string ŽádámePříslušníkyPolicie = @"S\žádpol";
		protected const string ŽádámePříslušníkyZáchrannéSlužby = @"S\žádzáchr";
		protected const string JakoPrvní = @"S\jap";
		protected const string Pojede = @"S\poj";
		protected const string UpozorňujemeCestujícíŽeVlak = @"S\uczv";
		protected const string Číslo = @"S\cis";
		/// <summary>
		/// Nominative category adjectives used by PřehrajKategorii and PřehrajKategoriiUprostřed.
		/// The ...2 forms just below are the genitive ones that PřehrajKategoriiDo and
		/// PřehrajKategoriiGenitiv add.
		/// </summary>
		protected const string Zpožděný = @"S\zp";
		protected const string Mimořádný = @"S\mim";
		protected const string Mezistátní = @"S\mez";
		protected const string Motorový = @"S\mot";
		protected const string Do = @"S\do";
		protected const string Zpožděného = @"S\zp2";
		protected const string Mimořádného = @"S\mim2";
		protected const string Mezistátního = @"S\mez2";
		protected const string Motorového = @"S\mot2";
		protected const string NenastupujteDoPřistavenéSoupravy = @"S\ndps";
		protected const string PříméVozyDoStanice = @"S\pvds";
		protected const string JsouŘazenyVTomtoVlaku = @"S\jřv";
		protected const string JsouŘazenyVZadníČástiVlaku = @"S\jřzv";
		protected const string JsouŘazenyVPředníČástiVlaku = @"S\jřpv";
		protected const string Jako = @"S\jako";
		protected const string ZadníČástVlakuDálePokračujeVeSměru = @"S\zvdps";
		protected const string PředníČástVlakuDálePokračujeVeSměru = @"S\pvdps";
		protected const string ZeStanice = @"S\zest";
		protected const string Stanici = @"S\si";
		protected const string Stanice = @"S\se";
		protected const string VeStanici = @"S\vsi";
		protected const string VeStanicích = @"S\vsti";
		protected const string VlakProjíždí = @"S\vp";
        protected const string VlakZastavujeJenNaZnameníNeboPožádání = @"S\znz";
		protected const string VlakZastavujePouzeNaZnamení = @"S\vznz";
		// Konec konstantů určených pro hlášení na železnici kompletní sada

		// Konstanty určené pro hlášení zpoždění.
		protected const string BudeNaSvémPříjezduVíceNež6HodinOpožděn = @"Z\bpvn6";
		protected const string BudeNaSvémOdjezduVíceNež6HodinOpožděn = @"Z\bovn6";
		protected const string BudeNaSvémPříjezdu = @"Z\budeprijezd";
		protected const string BudeNaSvémOdjezdu = @"Z\budeodjezd";
		protected const string BudeNaSvémPříjezduAOdjezdu = @"Z\budepo";
		protected const string ANaSvémOdjezduBudeAsi = @"Z\obude";
		protected const string PozorHlášeníOZpoždění = @"Z\pozorzpozdeni";
		protected const string ZpožděníSeMůžeZměnit = @"Z\zpsemuzezmenit";
		protected const string OmluvteProsímZpoždění = @"Z\omluvtezpozdeni";
		// Konec konstantů určených pro hlášení zpoždění

		//Konstanty pro místa 
		protected const string SeverníČást_ = @"KOL\Sa";
		protected const string SeverníČást = @"KOL\Sb";

		protected const string JižníČást_ = @"KOL\Ja";
		protected const string JižníČást = @"KOL\Jb";

		protected const string VýchodníČást_ = @"KOL\Va";
		protected const string VýchodníČást = @"KOL\Vb";

		protected const string ZápadníČást_ = @"KOL\Za";
		protected const string ZápadníČást = @"KOL\Zb";

		protected const string Vlevo_ = @"KOL\vla";
		protected const string Vlevo = @"KOL\vlb";

		protected const string Vpravo_ = @"KOL\vpa";
		protected const string Vpravo = @"KOL\vpb";

		/// <summary>
		/// End-of-sentence front and rear clips, returned by UmístěníNaKonciVěty for the codes p
		/// and z. Vpředu2 and Vzadu2 below are the mid-sentence forms for the same codes.
		/// </summary>
		protected const string Vpředu = @"KOL\_pa";
		protected const string Vzadu = @"KOL\_za";

		protected const string Vpředu2 = @"KOL\_pb";
		protected const string Vzadu2 = @"KOL\_zb";

		protected const string Služebně = @"KOL\slu";
		protected const string OdStaničníBudovy = @"KOL\osb";
        /// <summary>
        /// Only the mid-sentence builders PřehrajNaKolej2 and PřehrajNaKoleji2 add this variant.
        /// PřehrajNaKolej, PřehrajZKoleje and PřehrajNaKoleji add OdStaničníBudovy instead.
        /// </summary>
        protected const string OdStaničníBudovy2 = @"KOL\osb2";

		/// <summary>
		/// Opens every sector phrase built by SektorUprostředVěty and SektorNaKonciVěty, followed
		/// by one clip per sector letter.
		/// </summary>
		protected const string Sektor = @"KOL\sek";

		protected const string Mimořádně = @"KOL\mim";
		// Konec konstantů pro místa


		// Konstanty pro upozornění
		protected const string Upozornění1P = @"DO\B\1P";
		protected const string Upozornění2P = @"DO\B\2P";
		protected const string Upozornění3P = @"DO\B\3P";
		protected const string UpozorněníV = @"DO\B\V";
		protected const string Upozornění1Z = @"DO\B\1Z";
		protected const string Upozornění2Z = @"DO\B\2Z";
		protected const string Upozornění1N = @"DO\B\1N";
		protected const string Upozornění2N = @"DO\B\2N";
		protected const string Upozornění3N = @"DO\B\3N";
		protected const string PozorZměnaNástupiště = @"S\zn";
		protected const string ProsímPozor = @"S\pozor";
		protected const string SeBudePosunovat = @"S\posun";
		protected const string SeBudePosunovatSVlakem = @"S\povl";
		protected const string ProjedeVlak = @"S\pv";
		protected const string NevstupujteDoKolejiště = @"S\nedokol";
		protected const string UstupteOdHrany = @"S\usodhr";

		protected const string PozorHlášeníOVýluce = @"S\pvyl";
		protected const string Budou = @"S\bud";
		protected const string BudouCestující = @"S\bc";
		protected const string PřepraveniAutobusy = @"S\paut";
		protected const string PřepraveniMHD = @"S\pmhd";
		protected const string PřepraveniTramvajemi = @"S\ptr";
		protected const string DěkujemeZaPochopení = @"S\dzp";
		protected const string VÚseku = @"S\vuseku";
		protected const string ŽeVÚseku = @"S\zvu";
		protected const string DoVlakuNenastupujte = @"S\nen";
		protected const string PřijedouAutobusyND = @"S\prbus";
		protected const string PřijedeNáhradníMD = @"S\prmhd";
		protected const string PřijedouNáhradníTramvaje = @"S\prtr";
		protected const string PřijelyAutobusyND = @"S\pibus";
		protected const string PřijelaNáhradníMD = @"S\pimhd";
		protected const string PřijelyNáhradníTramvaje = @"S\pitr";
		protected const string NPZdeUkončíJízdu = @"S\npk";
		protected const string NPPokračujeSměr = @"S\npp";
		protected const string ŽeVlakOdjede = @"S\zvo";
		protected const string ZDůvoduVýlukyNejede = @"S\vyln";
		protected const string PosledníVýzvaSměr = @"S\povy";
		protected const string VlakNejede = @"S\vln";

		protected const string VěnujtePozornostHlášení = @"S\vep";
		protected const string ZProvozníchDůvodůNepřijede = @"S\zpdnp";
		protected const string ZProvozníchDůvodůNejede = @"S\zpdn";
		protected const string JeVlakVedenOdklonem = @"S\jvvo";
		protected const string VlakJeVedenOdklonemMimoTutoStanici = @"S\vvomts";
		protected const string VlakJeVedenOdklonemMimoStanice = @"S\vvoms";
		protected const string AVeStanici = @"S\avs";
		protected const string VlakMimořádněStaví = @"S\vms";
		protected const string VlakZdeMimořádněKončí = @"S\vzmk";
		protected const string VlakMimořádněKončí = @"S\vmik";
		protected const string JeMimořádněVýchozíStanicíTohotoVlaku = @"S\jmvsv";
		protected const string NáhradníPřeprava = @"S\nap";
		protected const string NeníZajištěna = @"S\neza";
		protected const string JeZajištěnaMHD = @"S\jzmhd";
		protected const string JeZajištěnaAutobusemNP = @"S\jzbnp";
		protected const string DoStanice = @"S\dos";
		// Konec konstantů pro upozornění

		// Konstanty pro SK překlad
		protected const string SKVáženíCestujúci = @"S\vac";
		protected const string SKPozorZmenaNástupišťa = @"S\pzmn";
		protected const string SKPravideľnýPríchod = @"S\pp";
		protected const string SKPravideľnýOdchod = @"S\po";
		protected const string SKZoSmeru = @"S\zsm";
		protected const string SKSmer = @"S\sm";
		protected const string SKSmerOdklon = @"S\smod";
		protected const string SKBudePristavený = @"S\pris";
		protected const string SKPríde = @"S\prid";
		protected const string SKPrichádza = @"S\prich";
		protected const string SKPrišiel = @"S\prisiel";
		protected const string SKStojí = @"S\stoji";
		protected const string SKPrestupujte = @"S\prest";
		protected const string SKUrýchlenePrestupujte = @"S\urpre";
		protected const string SKVlakĎalejPokračuje = @"S\vdp";
		protected const string SKVlakĎalejPokračujeOdklonom = @"S\vdpo";
		protected const string SKVlakTuJazduKončí = @"S\vtjk";
		protected const string SKVlakTuJazduKončíVystúpte = @"S\vtjkv";
		protected const string SKVlakTuMimoriadneKončí = @"S\vtmk";
		protected const string SKKtorýĎalejPokračujeSmer = @"S\kdps";
		protected const string SKKtorýĎalejPokračujeOdklonomSmer = @"S\kdpos";
		protected const string SKPriameVozneDoStanice = @"S\pvds";
		protected const string SKSúRadenéVTomtoVlaku = @"S\srtv";
		protected const string SKSúRadenéVPrednejČastiVlaku = @"S\srpcv";
		protected const string SKSúRadenéVZadnejČastiVlaku = @"S\srzcv";
		protected const string SKPrednáČasťVlakuĎalejPokračuje = @"S\pcvdps";
		protected const string SKZadnáČasťVlakuĎalejPokračuje = @"S\zcvdps";
		protected const string SKAko = @"S\ako";
		protected const string SKUpozorňujemeCestujúcichSmer = @"S\ucs";
		protected const string SKUpozorňujemeCestujúcichŽeVlak = @"S\uczv";
		protected const string SKŽeVlakStojí = @"S\zvs";
		protected const string SKVtejtoStaniciVlakZastavujeIbaNaZnamenie = @"S\vtsvzinz";
		protected const string SKVStanici = @"S\vsti";
		protected const string SKVStaniciach = @"S\vstach";
		protected const string SKVlakZastavujeIbaNaZnamenieAleboPožiadanie = @"S\vzinzap";
		protected const string SKStanicu = @"S\stu";
		protected const string SKStanice = @"S\ste";
		protected const string SKVlakPrecházdza = @"S\vpr";
		protected const string SKUkončiteNástupVlakHneďOdíde = @"S\unvpo";
		protected const string SKVlakJePripravenýNaOdchod = @"S\vpo";
		protected const string SKUkončiteProsímNástup = @"S\upn";
		protected const string SKKtorýStojí = @"S\ktst";
		protected const string SKVÚseku = @"S\vus";
		protected const string SKZaVzniknutéKomplikácieSaOspravedlňujeme = @"S\zvkso";
		protected const string SKVlakNejde = @"S\vlnej";
		protected const string SKNajbližšíSpoj = @"S\najbs";
		protected const string SKJe = @"S\je";
		protected const string SKUžOdišiel = @"S\uzod";
		protected const string SKNaZastávku = @"S\naza";
		protected const string SKNaZastávke = @"S\naz";
		protected const string SKPozorHlásenieOVýluke = @"S\phov";
		protected const string SKNPTuJazduKončí = @"S\npk";
		protected const string SKNPPokračujeSmer = @"S\npp";
		protected const string SKDoVlakuNenastupujte = @"S\dvlnn";
		protected const string SKŽeVÚseku = @"S\zevus";
		protected const string SKPozorVenujtePozornosťTomutoHláseniu = @"S\pvpoth";
		protected const string SKZPrevádzkovýchDôvodovNepríde = @"S\zpdnp";
		protected const string SKZPrevádzkovýchDôvodovNejde = @"S\zpdnj";
		protected const string SKVlakJeVedenýOdklonomMimoTútoStanicu = @"S\vvomts";
		protected const string SKPríduAutobusyNáhradnejPrepravy = @"S\panpz";
		protected const string SKPrišliAutobusyNáhradnejPrepravy = @"S\plianpz";
		protected const string SKPríduAutobusyND = @"S\prbus";
		protected const string SKPrídeNáhradnáMD = @"S\prmhd";
		protected const string SKPríduNáhradnéTramvaje = @"S\prtr";
		protected const string SKPrišliAutobusyND = @"S\pibus";
		protected const string SKPrišlaNáhradnáMD = @"S\pimhd";
		protected const string SKPrišliNáhradnéElektričky = @"S\pitr";
		protected const string SKZDôvoduVýlukyNejde = @"S\zdvnj";
		protected const string SKNáhradnáPreprava = @"S\nahp";
		protected const string SKNiejeZaistená = @"S\niez";
		protected const string SKJeZaistenáMHD = @"S\jzmhd";
		protected const string SKJeZaistenáNáhradnýmiAutobusmi = @"S\jznbus";
		protected const string SKDoStanice = @"S\dost";
		protected const string SKBudúCestujúci = @"S\bc";
		protected const string SKBudú = @"S\bud";
		protected const string SKPrepraveníAutobusmi = @"S\pbus";
		protected const string SKPrepraveníTramvajami = @"S\ptram";
		protected const string SKPrepraveníMHD = @"S\pmhd";
		protected const string SKZoStanice = @"S\zost";
		protected const string SKProsímPozor = @"S\prosp";
		protected const string SKSaBudePosunovať = @"S\sbp";
		protected const string SKBudePrechádzaťVlak = @"S\bprvl";
		protected const string SKŽiadCestUstOdHrNástADbaliNaSvojuOsBezp = @"S\uohob";
		protected const string SKŽiadCestNevstDoKolADbaliNaSvojuOsBezp = @"S\ndkob";
		protected const string SKNenastupujteDoVlaku = @"S\nendovl";
		protected const string SKPreSpojBudePristavenáNáhradnáSúprava = @"S\psbpristns";
		protected const string SKSúpravaBudeOdsunutá = @"S\subudods";
		protected const string SKSlužobnéHlásenie = @"S\slhl";
		protected const string SKŽiadamePríslušníkovPolície = @"S\zip";
		protected const string SKAbySaDostaviliKVlakuČíslo = @"S\adv";
		protected const string SKŽiadamePríslušníkovZáchrannejSlužby = @"S\ziz";
		protected const string SKSaBudePosunovaťSVlakom = @"S\sbpv";
		protected const string SKInformáciaPreVlakČíslo = @"S\ivc";
		protected const string SKVlakČakáNaZmeškanýPrípoj = @"S\vczp";
		protected const string SKNenastupujteDoPristavenejSúpravy = @"S\ndps";
		protected const string SKAkoPrvý = @"S\akp";
		protected const string SKPôjde = @"S\poj";
		protected const string SKPozorHlásenieOMeškaní = @"Z\phom";
		protected const string SKOhlásenáDobaMeškaniaSaMôžeZmeniť = @"Z\odmsmz";
		protected const string SKZaVzniknutéMeškanieSaOspravedlňujeme = @"Z\zvmso";
		// Konec konstantů pro SK překlad

		#endregion konstanty - zvukové soubory

		#region atributy
        private DruhyHlášení _druh;
        /// <summary>
        /// _započato stays at the default DateTime until Začni or the Započato setter changes it.
        /// _první decides in PřehrajZnělku whether the first-announcement START or station jingle
        /// may play.
        /// </summary>
        private DateTime _započato;
        private bool _první;

		// Jazyk hlášení
		protected bool _defaultníJazyk;
		/// <summary>
		/// A _jazyk of "CZ" selects the WAV\ folder in DélkaHlášení and adds the Číslo clip in the
		/// header builders; the value is also passed to FragmentHlášení and Druhy for
		/// language-specific kind clips. _defaultníJazyk is a separate flag that only gates
		/// PřehrajZnělku.
		/// </summary>
		protected string _jazyk;
		// Konec Jazyk hlášení

		// Další nastavení
    	protected DoplňujícíInformace _doplňujícíInformace;
		// Konec Další nastavení

		// Znělka Hlášení
		protected string _znělka;
		/// <summary>
		/// The jingle fields may hold null when set through their properties. The getters turn null
		/// into the empty string before returning, so the rest of the class only compares against
		/// "".
		/// </summary>
		protected string _znělkaStanice;
		protected string _znělkaZpoždění;
		// Znělka Hlášení
		#endregion atributy


		#region Methody importu zvukových souborů
		/// <summary>
		/// Vrátí zvukové soubory týkající se znělky
		/// </summary>
		/// <returns>Název nahrávek jako DátovýSeznam</returns>
		public List<string> PřehrajZnělku()
		{
			// Produces zero or one clip. The explicit Znělka wins in every branch; after it come
			// kind-specific rules, then the START-or-station jingle for the first announcement,
			// then the BETWEEN jingle. Each setting is unboxed with a bool cast, so a stored value
			// that is not a boxed bool makes the cast throw.
			List<string> seznam = new List<string>();

			// Announcements outside the default language never get a jingle, whatever the settings
			// say.
			if (!_defaultníJazyk) {
				return seznam;
			}

			switch (DruhHlášení) {
				// Delay order: explicit jingle first. Next, if delay jingles are enabled, the
				// station delay jingle or else DELAY. The first-announcement START or station
				// jingle is reached only when delay jingles are disabled.
				case DruhyHlášení.Zpoždění:
					if (Znělka != "") {
						seznam.Add(Znělka);
					} else if ((bool) ProgramSettings.GetProperty("Hlásit znělku o zpoždění")) {
						if (ZnělkaStaniceZpoždění != "") {
							seznam.Add(ZnělkaStaniceZpoždění);
						} else {
						    seznam.Add(ZnělkaZpoždění);
						}
                    } else if (První && (bool) ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení")) {
                        // The station jingle replaces START only when that switch is on and
                        // ZnělkaStanice is non-empty. With an empty station jingle, START plays
                        // even when the switch is on.
                        if ((bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START") && ZnělkaStanice != "")
                        {
                            seznam.Add(ZnělkaStanice);
                        }
                        else
                        {
                            seznam.Add(ZnělkaZačátek);
                        }
                    } else if ((bool) ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními")) {
						seznam.Add(ZnělkaDělení);
					}
					break;
                // Both stopped kinds share this branch. When arrival jingles are enabled, it plays
                // either the station jingle or the ARRIVAL clip and never falls through to the
                // start or between jingles.
                case DruhyHlášení.Zastavil:
                case DruhyHlášení.ZastavilOdjede:
					if (Znělka != "") {
						seznam.Add(Znělka);
                    }
                    else if ((bool) ProgramSettings.GetProperty("Hlásit znělku o příjezdu"))
                    {
					    // The station jingle is used here only while the swap-for-START switch is
					    // off. For example, with ZnělkaStanice set to "X", the switch on gives
					    // ARRIVAL and the switch off gives X; with the switch on, the station
					    // jingle is kept for the first-announcement slot.
					    if (ZnělkaStanice != "" && ! (bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START")) {
							seznam.Add(ZnělkaStanice);
						} else {
							seznam.Add(ZnělkaPříjezd);
						}
                    } else if (První && (bool) ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení")) {
						if ((bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START") && ZnělkaStanice != "") {
							seznam.Add(ZnělkaStanice);
						} else {
							seznam.Add(ZnělkaZačátek);
						}
                    } else if ((bool) ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními")) {
						seznam.Add(ZnělkaDělení);
					}
					break;
                // When the extraordinary-jingle switch is on, this branch expects the object to be
                // a HlášeníVlakuZákladní. The as-cast result is dereferenced directly, so another
                // type raises a NullReferenceException at this point.
                case DruhyHlášení.Přijede:
					if (Znělka != "") {
						seznam.Add(Znělka);
                    } else {
                        if ((bool) ProgramSettings.GetProperty("Hlásit znělku při mimořádnosti")) {
                            // Only the arrival-side ranges count here: NaCeléTrase or NaPříjezdu.
                            // Either one adds MIM, and the break leaves the switch at once, so no
                            // START, station or BETWEEN jingle follows it.
                            if ((this as HlášeníVlakuZákladní).HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase || (this as HlášeníVlakuZákladní).HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaPříjezdu) {
                                seznam.Add(ZnělkaMimořádnost);
                                break;
                            }
						}
						if (První && (bool) ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení")) {
							if ( (bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START") && ZnělkaStanice != "") {
								seznam.Add(ZnělkaStanice);
							} else {
								seznam.Add(ZnělkaZačátek);
							}
                        } else if ((bool) ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními")) {
							seznam.Add(ZnělkaDělení);
						}
                    }
					break;
                // Boarding and departure mirror the arrival branch but test NaOdjezdu instead of
                // NaPříjezdu. A train whose extraordinary range covers only its arrival therefore
                // gets the normal jingle here.
                case DruhyHlášení.Nastupujte:
                case DruhyHlášení.Odjede:					
					if (Znělka != "") {
						seznam.Add(Znělka);
                    } else {
                        if ((bool) ProgramSettings.GetProperty("Hlásit znělku při mimořádnosti")) {
                            if ((this as HlášeníVlakuZákladní).HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaCeléTrase || (this as HlášeníVlakuZákladní).HlášenýVlak.ZískejRozsahMimořádnosti() == Vlak.RozsahMimořádnosti.NaOdjezdu) {
                                seznam.Add(ZnělkaMimořádnost);
                                break;
                            }
						}
						if (První && (bool) ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení")) {
							if ( (bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START") && ZnělkaStanice != "") {
								seznam.Add(ZnělkaStanice);
							} else {
								seznam.Add(ZnělkaZačátek);
							}
                        } else if ((bool) ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními")) {
							seznam.Add(ZnělkaDělení);
						}
                    }
					break;
				// Every other kind, including the Prázdný, Čekání and Konec markers, skips the
				// kind-specific jingles and goes straight to the start and between rules.
				default:
					if (Znělka != "") {
						seznam.Add(Znělka);
                    } else if (První && (bool) ProgramSettings.GetProperty("Hlásit znělku na začátku hlášení")) {
						if ( (bool) ProgramSettings.GetProperty("Používat znělku stanice místo znělky START") && ZnělkaStanice != "") {
							seznam.Add(ZnělkaStanice);
						} else {
							seznam.Add(ZnělkaZačátek);
						}
                    } else if ((bool) ProgramSettings.GetProperty("Hlásit znělku mezi hlášeními")) {
						seznam.Add(ZnělkaDělení);
					}
					break;
			}
			// The list stays empty when no rule applies, for example an announcement that is not
			// first while the between-jingle switch is off.
			return seznam;
		}

		/// <summary>
		/// Vrátí zvukové soubory týkající se čísla vlaku, které je zadáno v parametru metody.
		/// </summary>
		/// <param name="čísloVlaku"></param>
		/// <returns>Jména nahrávek jako DátovýSeznam</returns>
		public static List<string> PřehrajČísloVlaku(int čísloVlaku)
		{
			// Splits the number into digits by repeated subtraction. The counters hold, in order,
			// the ten-thousands, thousands, hundreds, tens and units. The first one can exceed 9
			// for numbers of 100000 and more: 123456 puts 12 there and gives Č_Z\123.
			List<string> soubory = new List<string>();
			int vstupTisíc = 0;
			int vstupStovky = 0;
			int vstupDesitky = 0;
			int vstupDesetiny = 0;
			int vstupCele = 0;

			// Zero and negative numbers skip every loop and end up as the single clip Č\0.
			while (čísloVlaku > 9999) {
				čísloVlaku = čísloVlaku - 10000;
				vstupTisíc++;
			}

			while (čísloVlaku > 999) {
				čísloVlaku = čísloVlaku - 1000;
				vstupStovky++;
			}

			while (čísloVlaku > 99) {
				čísloVlaku = čísloVlaku - 100;
				vstupDesitky++;
			}

			while (čísloVlaku > 9) {
				čísloVlaku = čísloVlaku - 10;
				vstupDesetiny++;
			}

			while (čísloVlaku > 0) {
				čísloVlaku = čísloVlaku - 1;
				vstupCele++;
			}
			// Five-digit case. 12345 gives Č_Z\12, Č\300, Č\45. With a zero tens digit, 12305
			// gives Č_Z\12, Č\300, Č\5. With zero hundreds, 10005 keeps the two-digit form:
			// Č_Z\10, Č\000, Č\05.
			if (vstupTisíc != 0) {
				soubory.Add(@"Č_Z\" + vstupTisíc.ToString() + vstupStovky.ToString());
				soubory.Add(@"Č\" + vstupDesitky.ToString() + "00");
				if (vstupDesetiny != 0 || vstupDesitky == 0) {
					soubory.Add(@"Č\" + vstupDesetiny.ToString() + vstupCele.ToString());
				} else {
					soubory.Add(@"Č\" + vstupCele.ToString());
				}
			} else if (vstupStovky != 0) {
				// Four-digit case always speaks two digit pairs and keeps a leading zero in the
				// second pair: 1203 gives Č_Z\12 and Č\03.
				soubory.Add(@"Č_Z\" + vstupStovky.ToString() + vstupDesitky.ToString());
				soubory.Add(@"Č\" + vstupDesetiny.ToString() + vstupCele.ToString());
			} else if (vstupDesitky != 0) {
				// Three-digit case. 850 gives Č\800, Č\50, while 805 drops the zero tens digit and
				// gives Č\800, Č\5.
				soubory.Add(@"Č\" + vstupDesitky.ToString() + "00");
				if (vstupDesetiny != 0) {
					soubory.Add(@"Č\" + vstupDesetiny.ToString() + vstupCele.ToString());
				} else {
					soubory.Add(@"Č\" + vstupCele.ToString());
				}
			} else if (vstupDesetiny != 0) {
				// Two-digit and single-digit numbers become one clip, for example Č\45 or Č\7.
				soubory.Add(@"Č\" + vstupDesetiny.ToString() + vstupCele.ToString());
			} else {
				soubory.Add(@"Č\" + vstupCele.ToString());
			}
			return soubory;
		}

		/// <summary>
		/// Vrátí wav soubory určené k přehrání daného času na začátku věty
		/// </summary>
		/// <param name="čas"></param>
		/// <returns></returns>
		public static List<string> PřehrajČas(DateTime čas)
		{
			List<string> toReturn = new List<string>() { };
			// The default DateTime (year 1, midnight) counts as "no time" and yields an empty
			// list. Hours and minutes are not zero-padded, so 9:05 gives H\9 and M1\5.
			if (čas != new DateTime()) {
				toReturn.Add("H\\" + čas.Hour.ToString());
				toReturn.Add("M1\\" + čas.Minute.ToString());
			}
			return toReturn;
		}

		/// <summary>
		/// Vrátí wav soubory určené k přehrání daného času uprostřed věty
		/// </summary>
		/// <param name="čas"></param>
		/// <returns></returns>
		public static List<string> PřehrajČasUprostředVěty(DateTime čas)
		{
			List<string> toReturn = new List<string>() { };
			// Same as PřehrajČas except that the minutes come from M2\ instead of M1\: 14:30 gives
			// H\14 and M2\30.
			if (čas != new DateTime()) {
				toReturn.Add("H\\" + čas.Hour.ToString());
				toReturn.Add("M2\\" + čas.Minute.ToString());
			}
			return toReturn;
		}

		/// <summary>
		/// Vrátí wav soubory určené k přehrání předané řady stanic
		/// </summary>
		/// <param name="řadaStanic"></param>
		/// <returns></returns>
		public static List<string> PřehrajŘadu(List<string> řadaStanic)
		{
			List<string> seznam = new List<string>();

			// The S\a clip is inserted before the last station, so A, B, C gives ST\A, ST\B, S\a,
			// ST\C. One station gives only its clip, an empty list gives nothing, and a null list
			// throws on Count.
			if (řadaStanic.Count > 1) {
				// The loop stops one short of the end so the last station can be placed after the
				// S\a clip.
				for (int i = 0; i < řadaStanic.Count - 1; i++) {
                    seznam.Add(@"ST\" + řadaStanic[i]);
				}
				seznam.Add(@"S\a");
				seznam.Add(@"ST\" + řadaStanic[řadaStanic.Count - 1]);
			} else if (řadaStanic.Count != 0) {
					seznam.Add(@"ST\" + řadaStanic[0]);
			}
			return seznam;
		}
        
        /// <summary>
		/// Vrátí zvukový soubor názvem linky
		/// </summary>
		/// <param name="linka"></param>
		/// <returns></returns>
		public static string PřehrajLinku(string linka)
		{
            return "L\\" + linka;
		}

		/// <summary>
		/// Vrátí zvukový soubor týkající se názvu vlaku.
		/// </summary>
		/// <param name="jméno"></param>
		/// <returns></returns>
		public string PřehrajJméno(string jméno)
		{
            // Like PřehrajLinku and PřehrajDopravce, this returns one prefixed path for any input,
            // the empty string included. Whether a matching file exists is not checked here.
            return "J\\" + jméno;
		}

		/// <summary>
		/// Vrátí zvukový soubor týkající se jména dopravce.
		/// </summary>
		/// <param name="dopravce"></param>
		/// <returns></returns>
        public string PřehrajDopravce(string dopravce)
		{
            return "D\\" + dopravce;
		}

		/// <summary>
		/// Adresa upozornění směřující ke konci hlášení vlaku
		/// </summary>
		/// <param name="část"></param>
		/// <returns></returns>
		public string PřehrajJsouŘazeny(ČástVlaku část)
		{
			// Any ČástVlaku value not listed falls through to the whole-train clip.
			switch (část) {
				case ČástVlaku.VeVlaku:
					return JsouŘazenyVTomtoVlaku;
				case ČástVlaku.VPředníČástiVlaku:
					return JsouŘazenyVPředníČástiVlaku;
				case ČástVlaku.VZadníČástiVlaku:
					return JsouŘazenyVZadníČástiVlaku;
			}
			return JsouŘazenyVTomtoVlaku;
		}

		/// <summary>
		/// Vrací zvukový soubor umístění určený pro střed věty
		/// </summary>
		/// <param name="umístění"></param>
		/// <returns></returns>
		public string UmístěníUprostředVěty(string umístění)
		{
			// Codes are single characters and case-sensitive, so P and p map to different clips.
			// For S, J, V and Z the mapped constant equals what the fallback would build (KOL\Sb
			// and so on). L, P, p and z need the table because their clip names differ from the
			// letter.
			switch (umístění) {
                case ("S"):
					return SeverníČást;
                case ("J"):
					return JižníČást;
                case ("V"):
					return VýchodníČást;
                case ("Z"):
					return ZápadníČást;
                case ("L"):
					return Vlevo;
                case ("P"):
					return Vpravo;
                case ("p"):
					return Vpředu2;
                case ("z"):
					return Vzadu2;
			}
			// Unknown codes build the path directly, so "X" becomes KOL\Xb. The clip plays only if
			// such a file exists.
			return @"KOL\" + umístění + "b";
		}
		/// <summary>
		/// End-of-sentence counterpart of UmístěníUprostředVěty. It takes the same codes but
		/// returns the a-suffixed clips, and unknown codes become KOL\ plus the code plus a.
		/// </summary>
		public string UmístěníNaKonciVěty(string umístění)
		{
			switch (umístění) {
                case ("S"):
					return SeverníČást_;
                case ("J"):
					return JižníČást_;
                case ("V"):
					return VýchodníČást_;
                case ("Z"):
					return ZápadníČást_;
                case ("L"):
					return Vlevo_;
                case ("P"):
					return Vpravo_;
                case ("p"):
					return Vpředu;
                case ("z"):
					return Vzadu;
			}
			return @"KOL\" + umístění + "a";
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se sektoru
		/// </summary>
		/// <param name="sektor"></param>
		/// <returns></returns>
		public List<string> SektorUprostředVěty(string sektor)
		{
			List<string> seznam = new List<string>() { };
			// Each character is its own location code, so "AB" gives KOL\sek, KOL\Ab, KOL\Bb. An
			// empty sector string yields nothing, not even the Sektor clip.
			if (sektor != "") {
				seznam.Add(Sektor);
				for (int i = 0; i<sektor.Length; i++) {
					seznam.Add(UmístěníUprostředVěty(sektor [i].ToString()));
				}
			}
			return seznam;
		}
		/// <summary>
		/// Differs from SektorUprostředVěty only in the last character, which takes the end form:
		/// "AB" gives KOL\sek, KOL\Ab, KOL\Ba.
		/// </summary>
		public List<string> SektorNaKonciVěty(string sektor)
		{
			List<string> seznam = new List<string>() { };
			if (sektor != "") {
				seznam.Add(Sektor);
				for (int i = 0; i<sektor.Length - 1; i++) {
					seznam.Add(UmístěníUprostředVěty(sektor [i].ToString()));
				}
				seznam.Add(UmístěníNaKonciVěty(sektor [sektor.Length - 1].ToString()));
			}
			return seznam;
		}
		/// <summary>
		/// Builds the destination-track phrase from HranaHlášení, never from the edge passed in.
		/// With no platform it speaks the track alone. With a platform and a known track (neither
		/// empty nor "-") it speaks platform then track, unless "Hlásit pouze nástupiště" is on;
		/// otherwise it speaks only the platform. Prefixes ending in a close the phrase, and those
		/// ending in b are followed by a location, sector or building clip.
		/// </summary>
		public List<string> PřehrajNaKolej(Hrana hrana)
		{
			List<string> seznam = new List<string>() { };

			// Zamena za informaci pro hlášení

			hrana = hrana.HranaHlášení;

			// Track-only case. The a form is chosen only when there is neither a track location
			// nor a building reference. With a building reference, the optional location goes in
			// mid form before OdStaničníBudovy; otherwise the location takes the end form.
			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}				
				if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\naka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\nakb" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				// The platform always takes the b form here because the track phrase follows it.
				// For the same reason, the platform location and the sectors use mid-sentence
				// forms.
				seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
                if (hrana.UmístěníNástupiště != "")
                {
                    seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
                if (hrana.SlužebníČíslo)
                {
					seznam.Add(Služebně);
				} if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\naka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\nakb" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
            } else if (hrana.UmístěníNástupiště == "" && hrana.Sektory == "") {
				// Platform alone with no location or sector; if NástupištěBezUmístění is "2", this
				// gives KOL\kna2.
				seznam.Add(@"KOL\kna" + hrana.NástupištěBezUmístění);
			} else {
				seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
				// Only the final element takes the end form: the platform location when there are
				// no sectors, otherwise the last sector letter. In that second case the location,
				// if any, comes before the sectors in mid form.
				if (hrana.Sektory == "") {
					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
				} else {
					if (hrana.UmístěníNástupiště != "") {
						seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
					}
					seznam.AddRange(SektorNaKonciVěty(hrana.Sektory));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se na kolej, určené pro střed věty.
		/// </summary>
		/// <param name="hrana"></param>
		/// <returns></returns>
		public List<string> PřehrajNaKolej2(Hrana hrana)
		{
            // Mid-sentence variant for when more words follow. Track clips always use nakb, track
            // locations use mid form, and the building reference uses OdStaničníBudovy2. The case
            // split on platform and track is the same as in PřehrajNaKolej.
            List<string> seznam = new List<string>();

            // Zamena za informaci pro hlášení

            hrana = hrana.HranaHlášení;

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\nakb" + hrana.KolejBezUmístění);

                if (hrana.UmístěníKoleje != "")
                {
                    seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				}
                if (hrana.OdStaničníBudovy)
                {
					seznam.Add(OdStaničníBudovy2); 
				}
            } else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
                seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
                if (hrana.SlužebníČíslo)
                {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\nakb" + hrana.KolejBezUmístění);
				if (hrana.UmístěníKoleje != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				} if (hrana.OdStaničníBudovy) {
					seznam.Add(OdStaničníBudovy2);
				}
			} else {
				seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se z koleje.
		/// </summary>
		/// <param name="hrana"></param>
		/// <returns></returns>
		public List<string> PřehrajZKoleje(Hrana hrana)
		{
            // Same decision tree as PřehrajNaKolej, including the a/b choice and the end-form
            // rules. It uses zka/zkb for the track and odna/odnb for the platform.
            List<string> seznam = new List<string>();

            // Zamena za informaci pro hlášení

            hrana = hrana.HranaHlášení;

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}				
				if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\zka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\zkb" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				seznam.Add(@"KOL\odnb" + hrana.NástupištěBezUmístění);
                if (hrana.UmístěníNástupiště != "")
                {
                    seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
                 if (hrana.SlužebníČíslo)
                {
					seznam.Add(Služebně);
				} if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\zka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\zkb" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
			} else if (hrana.UmístěníNástupiště == "" && hrana.Sektory == "") {
				seznam.Add(@"KOL\odna" + hrana.NástupištěBezUmístění);
			} else {
				seznam.Add(@"KOL\odnb" + hrana.NástupištěBezUmístění);
				if (hrana.Sektory == "") {
					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
				} else {
					if (hrana.UmístěníNástupiště != "") {
						seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
					}
					seznam.AddRange(SektorNaKonciVěty(hrana.Sektory));
				}
			}
			return seznam;
		}


		/// <summary>
		/// Vrací zvukové soubory týkající se na koleji.
		/// </summary>
		/// <param name="hrana"></param>
		/// <returns></returns>
		public List<string> PřehrajNaKoleji(Hrana hrana)
		{
            // Same decision tree as PřehrajNaKolej, including the a/b choice and the end-form
            // rules. It uses nak_a/nak_b for the track and una/unb for the platform.
            List<string> seznam = new List<string>();

            // Zamena za informaci pro hlášení

            hrana = hrana.HranaHlášení;

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}				
				if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\nak_a" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
                if (hrana.UmístěníNástupiště != "")
                {
                    seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
                 if (hrana.SlužebníČíslo)
                {
					seznam.Add(Služebně);
				} if (hrana.UmístěníKoleje == "" && ! hrana.OdStaničníBudovy) {
					seznam.Add(@"KOL\nak_a" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);

                    if (hrana.OdStaničníBudovy)
                    {
                        if (hrana.UmístěníKoleje != "")
                        {
                            seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
                        }
						seznam.Add(OdStaničníBudovy);
					} else {
						seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
					}
				}
			} else if (hrana.UmístěníNástupiště == "" && hrana.Sektory == "") {
				seznam.Add(@"KOL\una" + hrana.NástupištěBezUmístění);
			} else {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.Sektory == "") {
					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
				} else {
					if (hrana.UmístěníNástupiště != "") {
						seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
					}
					seznam.AddRange(SektorNaKonciVěty(hrana.Sektory));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Mid-sentence form of PřehrajNaKoleji, built like PřehrajNaKolej2. It always uses nak_b
		/// or unb, mid-form locations and OdStaničníBudovy2.
		/// </summary>
		public List<string> PřehrajNaKoleji2(Hrana hrana)
		{
			List<string> seznam = new List<string>() { };

			// Zamena za informaci pro hlášení

			hrana = hrana.HranaHlášení;

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);

                if (hrana.UmístěníKoleje != "")
                {
                    seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				}
                if (hrana.OdStaničníBudovy)
                {
					seznam.Add(OdStaničníBudovy2);
				}
            } else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
                seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
                if (hrana.SlužebníČíslo)
                {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);
				if (hrana.UmístěníKoleje != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				} if (hrana.OdStaničníBudovy) {
					seznam.Add(OdStaničníBudovy2);
				}
			} else {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.Sektory != "") {
					seznam.AddRange(SektorUprostředVěty(hrana.Sektory));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se kategorie vlaku.
		/// </summary>
		/// <param name="vlak"></param>
		/// <param name="zpožděný"></param>
		/// <returns></returns>
		public List<string> PřehrajKategorii(Vlak vlak, bool zpožděný)
		{
			// Adjectives are added in a fixed order: delayed, Mimořádný, Mezistátní, Motorový. Any
			// adjective switches the kind clip from the K\ folder to K3\; for example, a delayed
			// motor train gives S\zp, S\mot, then K3\ plus the kind fragment for _jazyk.
			List<string> seznam = new List<string>();

			if (zpožděný) {
				seznam.Add(Zpožděný);
			} if (vlak.Mimořádný) {
				seznam.Add(Mimořádný);
			} if (vlak.Mezistátní) {
				seznam.Add(Mezistátní);
			} if (vlak.Motorový) {
				seznam.Add(Motorový);
			} if (seznam.Count != 0) {
				seznam.Add(@"K3\" + vlak.Druh.FragmentHlášení(_jazyk));
			} else {
				seznam.Add(@"K\" + vlak.Druh.FragmentHlášení(_jazyk));
			}

			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se kategorie vlaku s předložkou "do".
		/// </summary>
		/// <param name="vlak"></param>
		/// <param name="zpožděný"></param>
		/// <returns></returns>
		public List<string> PřehrajKategoriiDo(Vlak vlak, bool zpožděný)
		{
			List<string> seznam = new List<string>();

			// The Do clip always comes first. The genitive adjectives follow, then the K2\ kind
			// clip, whether or not any adjective was added.
			seznam.Add(Do);
			if (zpožděný) {
				seznam.Add(Zpožděného);
			} if (vlak.Mimořádný) {
				seznam.Add(Mimořádného);
			} if (vlak.Mezistátní) {
				seznam.Add(Mezistátního);
			} if (vlak.Motorový) {
				seznam.Add(Motorového);
			}
			seznam.Add(@"K2\" + vlak.Druh.FragmentHlášení(_jazyk));

			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se kategorie vlaku v genitivu.
		/// </summary>
		/// <param name="vlak"></param>
		/// <param name="zpožděný"></param>
		/// <returns></returns>
		public List<string> PřehrajKategoriiGenitiv(Vlak vlak, bool zpožděný)
		{
			List<string> seznam = new List<string>();

			// Identical to PřehrajKategoriiDo without its leading Do clip.
			if (zpožděný) {
				seznam.Add(Zpožděného);
			} if (vlak.Mimořádný) {
				seznam.Add(Mimořádného);
			} if (vlak.Mezistátní) {
				seznam.Add(Mezistátního);
			} if (vlak.Motorový) {
				seznam.Add(Motorového);
			}
			seznam.Add(@"K2\" + vlak.Druh.FragmentHlášení(_jazyk));

			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se kategorie vlaku.
		/// </summary>
		/// <param name="vlak"></param>
		/// <param name="zpožděný"></param>
		/// <returns></returns>
		public List<string> PřehrajKategoriiUprostřed(Vlak vlak, bool zpožděný)
		{
			List<string> seznam = new List<string>();

			// Unlike PřehrajKategorii, the kind clip always comes from K3\, with or without
			// adjectives.
			if (zpožděný) {
				seznam.Add(Zpožděný);
			} if (vlak.Mimořádný) {
				seznam.Add(Mimořádný);
			} if (vlak.Mezistátní) {
				seznam.Add(Mezistátní);
			} if (vlak.Motorový) {
				seznam.Add(Motorový);
			}
			seznam.Add(@"K3\" + vlak.Druh.FragmentHlášení(_jazyk));

			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se počátku hlášení vlaku. (V pořadí kategorie vlaku, číslo, jméno, linka, dopravce.)
		/// </summary>
		/// <param name="vlak"></param>
		/// <returns></returns>
		public List<string> PřehrajHlavičkuVlaku(Vlak vlak, bool hlásitZpožděný = false)
		{
			List<string> seznam = new List<string>() { };
			// The delayed adjective needs three things: the caller's flag, the "Hlásit vlak jako
			// zpožděný" switch, and an arrival or departure delay strictly above the minimum. With
			// a minimum of 5, delays of 5 and 0 do not count, while 6 and 0 do. Settings are
			// unboxed with bool and int casts, so a stored value of another type throws.
			seznam.AddRange(PřehrajKategorii(vlak, hlásitZpožděný && (bool) ProgramSettings.GetProperty("Hlásit vlak jako \"zpožděný\"") &&
			(vlak.ZpožděníOdjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"") ||
				vlak.ZpožděníPříjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\""))));
			// The number is spoken when the all-numbers switch is on or when this language's
			// transcription for the kind does not set VynechatČíslo. The Číslo clip before the
			// digits is added only for CZ.
			if ((bool) ProgramSettings.GetProperty("Hlásit číslo u všech vlaků") || ! Program.dataProgramu.Druhy(_jazyk).ZískejPřepis(vlak.Druh.Druh).VynechatČíslo) {
				if (_jazyk == "CZ") {
					seznam.Add(Číslo);
				}
				seznam.AddRange(PřehrajČísloVlaku(vlak.Číslo()));
			} if ((bool) ProgramSettings.GetProperty("Hlásit název vlaku")) {
				seznam.Add(PřehrajJméno(vlak.JménoSpoje));
			} if ((bool) ProgramSettings.GetProperty("Hlásit nejdříve dopravce, pak linku")) {
				// Carrier and line are each added only when their own switch is on; the
				// surrounding switch decides only their order.
				if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				} if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				}
			} else {
				if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				} if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se počátku hlášení vlaku uprostřed věty
        /// </summary>
        /// <param name="vlak"></param>
        /// <param name="hlásitZpožděný"></param>
        /// <returns></returns>
		public List<string> PřehrajHlavičkuVlakuUprostřed(Vlak vlak, bool hlásitZpožděný)
		{
			List<string> seznam = new List<string>() { };
			// Same sequence as PřehrajHlavičkuVlaku, but the category comes from
			// PřehrajKategoriiUprostřed, so its kind clip is from K3\ even without adjectives.
			// Here hlásitZpožděný has no default value.
			seznam.AddRange(PřehrajKategoriiUprostřed(vlak, hlásitZpožděný && (bool) ProgramSettings.GetProperty("Hlásit vlak jako \"zpožděný\"") &&
			(vlak.ZpožděníOdjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"") ||
				vlak.ZpožděníPříjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\""))));
			if ((bool) ProgramSettings.GetProperty("Hlásit číslo u všech vlaků") || ! Program.dataProgramu.Druhy(_jazyk).ZískejPřepis(vlak.Druh.Druh).VynechatČíslo) {
				if (_jazyk == "CZ") {
					seznam.Add(Číslo);
				}
				seznam.AddRange(PřehrajČísloVlaku(vlak.Číslo()));
			} if ((bool) ProgramSettings.GetProperty("Hlásit název vlaku")) {
				seznam.Add(PřehrajJméno(vlak.JménoSpoje));
			} if ((bool) ProgramSettings.GetProperty("Hlásit nejdříve dopravce, pak linku")) {
				if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				} if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				}
			} else {
				if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				} if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se počátku hlášení vlaku uprostřed věty, bez dopravce
		/// </summary>
		/// <param name="vlak"></param>
		/// <returns></returns>
		public List<string> PřehrajHlavičkuVlakuBezDopravceUprostřed(Vlak vlak)
		{
			List<string> seznam = new List<string>() { };
			// Never adds the delayed adjective or the carrier. The number, name and line follow
			// the same switches as the other headers.
			seznam.AddRange(PřehrajKategoriiUprostřed(vlak, false));
			if ((bool) ProgramSettings.GetProperty("Hlásit číslo u všech vlaků") || ! Program.dataProgramu.Druhy(_jazyk).ZískejPřepis(vlak.Druh.Druh).VynechatČíslo) {
				if (_jazyk == "CZ") {
					seznam.Add(Číslo);
				}
				seznam.AddRange(PřehrajČísloVlaku(vlak.Číslo()));
			} if ((bool) ProgramSettings.GetProperty("Hlásit název vlaku")) {
				seznam.Add(PřehrajJméno(vlak.JménoSpoje));
			} if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
				seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se počátku hlášení vlaku s předložkou "do"
		/// </summary>
		/// <param name="vlak"></param>
		/// <returns></returns>
		public List<string> PřehrajHlavičkuVlakuDo(Vlak vlak, bool hlásitZpožděný)
		{
			List<string> seznam = new List<string>() { };
			// The category comes from PřehrajKategoriiDo, so the header starts with the Do clip
			// and genitive adjectives. Number, name, line and carrier follow the same rules as
			// PřehrajHlavičkuVlaku.
			seznam.AddRange(PřehrajKategoriiDo(vlak, hlásitZpožděný && (bool) ProgramSettings.GetProperty("Hlásit vlak jako \"zpožděný\"") &&
			(vlak.ZpožděníOdjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"") ||
				vlak.ZpožděníPříjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\""))));
			if ((bool) ProgramSettings.GetProperty("Hlásit číslo u všech vlaků") || ! Program.dataProgramu.Druhy(_jazyk).ZískejPřepis(vlak.Druh.Druh).VynechatČíslo) {
				if (_jazyk == "CZ") {
					seznam.Add(Číslo);
				}
				seznam.AddRange(PřehrajČísloVlaku(vlak.Číslo()));
			} if ((bool) ProgramSettings.GetProperty("Hlásit název vlaku")) {
				seznam.Add(PřehrajJméno(vlak.JménoSpoje));
			} if ((bool) ProgramSettings.GetProperty("Hlásit nejdříve dopravce, pak linku")) {
				if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				} if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				}
			} else {
				if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				} if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				}
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se počátku hlášení vlaku v genitivu
		/// </summary>
		/// <param name="vlak"></param>
		/// <param name="hlásitZpožděný"></param>
		/// <returns></returns>
		public List<string> PřehrajHlavičkuVlakuGenitiv(Vlak vlak, bool hlásitZpožděný = false)
		{
			List<string> seznam = new List<string>() { };
			// Genitive header: the same as PřehrajHlavičkuVlakuDo without the leading Do clip.
			seznam.AddRange(PřehrajKategoriiGenitiv(vlak, hlásitZpožděný && (bool) ProgramSettings.GetProperty("Hlásit vlak jako \"zpožděný\"") &&
			(vlak.ZpožděníOdjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\"") ||
				vlak.ZpožděníPříjezd > (int) ProgramSettings.GetProperty("Minimální zpoždění, aby byl vlak \"zpožděný\""))));
			if ((bool) ProgramSettings.GetProperty("Hlásit číslo u všech vlaků") || ! Program.dataProgramu.Druhy(_jazyk).ZískejPřepis(vlak.Druh.Druh).VynechatČíslo) {
				if (_jazyk == "CZ") {
					seznam.Add(Číslo);
				}
				seznam.AddRange(PřehrajČísloVlaku(vlak.Číslo()));
			} if ((bool) ProgramSettings.GetProperty("Hlásit název vlaku")) {
				seznam.Add(PřehrajJméno(vlak.JménoSpoje));
			} if ((bool) ProgramSettings.GetProperty("Hlásit nejdříve dopravce, pak linku")) {
				if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				} if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				}
			} else {
				if ((bool) ProgramSettings.GetProperty("Hlásit linku vlaku")) {
					seznam.Add(PřehrajLinku(vlak.LinkaSpoje));
				} if ((bool) ProgramSettings.GetProperty("Hlásit dopravce vlaku")) {
                    seznam.Add(PřehrajDopravce(vlak.Dopravce));
				}
			}
			return seznam;
		}


		/// <summary>
		/// Turns one typed placeholder into clips: {s} gives ST\ plus the argument, {n} a train
		/// number, {t1} a sentence-start time, {t2} a mid-sentence time. An unknown placeholder, or
		/// any exception such as an unparsable number or date, yields an empty list instead of
		/// failing. For example, "{n}" with "123" gives Č\100, Č\23.
		/// </summary>
		protected static List<string> PřehrajArgument(string druh, string argument)
		{
			try {
				if (druh == "{s}") {
					return new List<string>() { @"ST\" + argument };
				} else if (druh == "{n}") {
					return PřehrajČísloVlaku(int.Parse(argument));
				} else if (druh == "{t1}") {
					// DateTime.Parse uses the current culture, so the accepted time format depends
					// on the system's regional settings.
					return PřehrajČas(DateTime.Parse(argument));
				} else if (druh == "{t2}") {
					return PřehrajČasUprostředVěty(DateTime.Parse(argument));
				}
			} catch {
			}
			return new List<string>() { };
		}

		#endregion Methody importu zvukových souborů

		#region Sloveská metoda
		/// <summary>
		/// Adresa upozornění směřující ke konci hlášení vlaku
		/// </summary>
		/// <param name="část"></param>
		/// <returns></returns>
		public string SKPřehrajJsouŘazeny(ČástVlaku část) {
			// Any other ČástVlaku value falls back to the whole-train Slovak clip, as
			// PřehrajJsouŘazeny does.
			switch (část) {
				case ČástVlaku.VeVlaku:
					return SKSúRadenéVTomtoVlaku;
				case ČástVlaku.VPředníČástiVlaku:
					return SKSúRadenéVPrednejČastiVlaku;
				case ČástVlaku.VZadníČástiVlaku:
					return SKSúRadenéVZadnejČastiVlaku;
			}
			return SKSúRadenéVTomtoVlaku;
		}

		/// Převod na slovenský jazyk
		public List<string> SKPřehrajNaKolej(Hrana hrana)
		{
			// Unlike the Czech builders, this reads the edge as passed without switching to
			// HranaHlášení, and it ignores sectors and the building reference. After a platform it
			// uses the KOL\ka/kb track clips instead of naka/nakb. The a/b choice depends only on
			// whether a track location is present.
			List<string> seznam = new List<string>() { };
			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				if (hrana.UmístěníKoleje == "") {
					seznam.Add(@"KOL\naka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\nakb" + hrana.KolejBezUmístění);

					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool)ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				} if (hrana.UmístěníKoleje == "") {
					seznam.Add(@"KOL\ka" + hrana.KolejBezUmístění);
				} else {
					seznam.Add(@"KOL\kb" + hrana.KolejBezUmístění);

					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
				}
			} else if (hrana.UmístěníNástupiště == "") {
				seznam.Add(@"KOL\kna" + hrana.NástupištěBezUmístění);
			} else {
				seznam.Add(@"KOL\knb" + hrana.NástupištěBezUmístění);
				seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
			}
			return seznam;
		}

		/// <summary>
		/// Vrací zvukové soubory týkající se na koleji.
		/// </summary>
		/// <param name="hrana"></param>
		/// <returns></returns>
		public List<string> SKPřehrajNaKoleji(Hrana hrana)
		{
			// Slovak counterpart of PřehrajNaKoleji with the same simplifications as
			// SKPřehrajNaKolej: the edge as passed, no sectors, no building reference, and ka/kb
			// for a track after a platform.
			List<string> seznam = new List<string>() { };

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				if (hrana.UmístěníKoleje != "") {
					seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);

					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
				} else {
					seznam.Add(@"KOL\nak_a" + hrana.KolejBezUmístění);
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				} if (hrana.UmístěníKoleje != "") {
					seznam.Add(@"KOL\kb" + hrana.KolejBezUmístění);

					seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníKoleje));
				} else {
					seznam.Add(@"KOL\ka" + hrana.KolejBezUmístění);
				}
			} else if (hrana.UmístěníNástupiště != "") {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);

				seznam.Add(UmístěníNaKonciVěty(hrana.UmístěníNástupiště));
			} else {
				seznam.Add(@"KOL\una" + hrana.NástupištěBezUmístění);
			}
			return seznam;
		}

		/// <summary>
		/// Adresa do hlášení za popř. nástupiště doplní za nástupiště slovo kolej, je-li adresu potřeba rozšířit
		/// </summary>
		/// <param name="hrana"></param>
		/// <returns></returns>
		public List<string> SKPřehrajNaKoleji2(Hrana hrana)
		{
			// Mid-sentence Slovak form that always uses the b prefixes and mid-form locations, so
			// more words can follow it.
			List<string> seznam = new List<string>() { };

			if (hrana.Nástupiště == "") {
				if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\nak_b" + hrana.KolejBezUmístění);
				if (hrana.UmístěníKoleje != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				}
			} else if (hrana.Kolej != "-" && hrana.Kolej != "" && ! (bool) ProgramSettings.GetProperty("Hlásit pouze nástupiště")) {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				} if (hrana.SlužebníČíslo) {
					seznam.Add(Služebně);
				}
				seznam.Add(@"KOL\kb" + hrana.KolejBezUmístění);
				if (hrana.UmístěníKoleje != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníKoleje));
				}
			} else {
				seznam.Add(@"KOL\unb" + hrana.NástupištěBezUmístění);
				if (hrana.UmístěníNástupiště != "") {
					seznam.Add(UmístěníUprostředVěty(hrana.UmístěníNástupiště));
				}
			}
			return seznam;
		}
		#endregion Sloveská metoda


		/// <summary>
		/// Each read of Prázdné, Čekání or Konec builds a new instance in CZ with První false. Two
		/// reads are therefore never the same reference, so compare markers by DruhHlášení rather
		/// than by identity.
		/// </summary>
		public static Hlášení Prázdné
		{
			get { return new Hlášení(DruhyHlášení.Prázdný, "CZ", true); }
		}

		/// <summary>
        /// Hlášení čekání
        /// </summary>
        public static Hlášení Čekání
        {
			get { return new Hlášení(DruhyHlášení.Čekání, "CZ", true); }
        }

		/// <summary>
		/// Označení konce fronty hlášení
		/// </summary>
		public static Hlášení Konec
		{
			get { return new Hlášení(DruhyHlášení.Konec, "CZ", true); }
		}

		// Getters
		//
		/// <summary>
		/// Druh hlášemí pokud se jedná o klasické hlášení vlaku, je DruhyHlášení nastaveno jako standardní
		/// </summary>
		public DruhyHlášení DruhHlášení
		{
			// Fixed at construction; there is no setter.
			get { return _druh; }
		}
        
        /// <summary>
        /// Čas, kdy započatlo hlášení
        /// </summary>
        public DateTime Započato
        {
            get { return _započato; }
            set { _započato = value; }
        }

        /// <summary>
        /// Nastaví se, je-li toto první hlášení v pořadí
        /// </summary>
        public bool První
        {
            get { return _první; }
            set { _první = value; }
        }
        
        /// <summary>
        /// The base returns "-"; because the property is virtual, an overriding type can supply its
        /// own label.
        /// </summary>
        public virtual string OznačeníVlaku
        {
            get { return "-"; }
        }

		/// <summary>
		/// Předpokládaný čas potřebný k jeho přehrání v setinách sekundy
        /// </summary>
		public int DélkaHlášení
		{

            get {
                // Recomputed on every read. It calls SeznamNahrávek, which may be overridden, and
                // checks the file system once per clip.
                int délka = 0;

                foreach (string nahrávka in SeznamNahrávek()) {
                    string konfigurace = nahrávka;
                    // Czech clips resolve under WAV\ and other languages under WAV_ plus the
                    // language code. For example, S\vc becomes WAV\S\vc.wav, or WAV_SK\S\vc.wav
                    // for language SK. The relative path is resolved against the current working
                    // directory.
                    if (JazykHlášení == "CZ")
                    {
                        konfigurace = "WAV\\" + konfigurace + ".wav";
                    }
                    else
                    {
                        konfigurace = "WAV_" + _jazyk + "\\" + konfigurace + ".wav";
                    }
                    // Backslashes in clip names are replaced by the platform separator so the same
                    // names work where the separator is /.
                    konfigurace = konfigurace.Replace('\\', Path.DirectorySeparatorChar);
                    // A clip without a file adds nothing, so a missing recording shortens the
                    // estimate instead of raising an error.
                    if (File.Exists(konfigurace))
                    {
                        // Each found clip costs 10 plus 0.0057 times its byte size, rounded up by
                        // the loop. A 1000-byte file gives 5.7, the loop runs 6 times, and extra
                        // ends at 16; an empty file gives 10.
                        int extra = 10;
                        double čas = 0.0057 * new FileInfo(konfigurace).Length;
                        while (čas > 0)
                        {
                            čas--;
                            extra++;
                        }
                        délka += extra;
                    }
                }
                return délka;
			}

		}

		/// <summary>
		/// Je-li hlášení ve výchozím jazyce, tj. češtině.
		/// </summary>
		public bool DefaultníJazyk
		{
			get { return _defaultníJazyk; }
		}

		/// <summary>
		/// Jaký JAZYK se bude na zvukové soubory odkazovat
		/// </summary>
		public string JazykHlášení
		{
			get { return _jazyk; }
		}

		/// <summary>
		/// Znělka hlášení, vždy je vložena na začátku hlášení. Pouze pro výchozí hlášení
		/// </summary>
		public string Znělka 
		{
			get 
			{ 
				// Null, whether never set or assigned through the setter, is stored back as the
				// empty string on read.
				if (_znělka == null) {
					_znělka = "";
				}
				return _znělka; 
			}
			set { _znělka = value; }
		}

		/// <summary>
		/// Znělka hlášení stanice, je umístěna na začátku ještě před základním druhem hlášení
		/// </summary>
		public string ZnělkaStanice 
		{
			get 
			{ 
				// Same null-to-empty normalisation. PřehrajZnělku uses this value for the
				// first-announcement slot and for stopped-train arrival jingles.
				if (_znělkaStanice == null) {
					_znělkaStanice = "";
				}
				return _znělkaStanice; 
			}
			set { _znělkaStanice = value; }
		}

		/// <summary>
		/// Znělka zpoždění je definována, pokud se jedná o hlášení oznamující vlak s velkým zpožděním.
		/// Pokud je nastaveno, znělka přehrávaná jako ZnělkaStanice je ignorována.
		/// </summary>
		public string ZnělkaStaniceZpoždění 
		{
			get 
			{ 
				// Read only in the Zpoždění branch of PřehrajZnělku, where a non-empty value is
				// used instead of the DELAY clip.
				if (_znělkaZpoždění == null) {
					_znělkaZpoždění = "";
				}
				return _znělkaZpoždění; 
			}
			set { _znělkaZpoždění = value; }
		}
		// Konec Getters

		private Hlášení(DruhyHlášení druh, string jazyk, bool defaultníJazyk)
		{
			// Reached only through the static marker properties. It sets První to false and leaves
			// the start time at the default DateTime until Začni runs.
			_druh = druh;
			_započato = new DateTime();
			_první = false;

			_jazyk = jazyk;
			_defaultníJazyk = defaultníJazyk;
		}

		/// <summary>
		/// Explicitní konstruktor (pro vytvoření hlášení vlaků, čekání, konce, prázdného).
		/// </summary>
		/// <param name="druh"></param>
		/// <param name="první"></param>
		/// <param name="jazyk"></param>
		/// <param name="defaultníJazyk"></param>
		protected Hlášení(DruhyHlášení druh, bool první, string jazyk, bool defaultníJazyk)
		{
			// The only constructor open to derived types. It takes the První flag so that a
			// subclass can mark the first announcement at creation.
			_druh = druh;
			_započato = new DateTime();
			_první = první;

			_jazyk = jazyk;
			_defaultníJazyk = defaultníJazyk;
		}

		/// <summary>
		/// String reprezentující druh hlášení
		/// </summary>
		public override string ToString()
		{
			// Each kind maps to a word key looked up through Jazyk.Slovo. Paired kinds such as
			// Nenastupujte and NenastupujteDoVlaku share one key, and any kind not listed gets
			// hl_hlaseni.
			switch (DruhHlášení) {
				case (DruhyHlášení.Prázdný):
                    return Jazyk.Slovo("hl_zadne");

                case (DruhyHlášení.Konec):
					return Jazyk.Slovo("hl_konec");

                case DruhyHlášení.Čekání:
                    return Jazyk.Slovo("hl_cekani");

                case (DruhyHlášení.Doplňkové):
                    return Jazyk.Slovo("hl_doplnkovehl");

                case (DruhyHlášení.Průjezd):
                    return Jazyk.Slovo("hl_prujezd");

                case (DruhyHlášení.Posun):
                    return Jazyk.Slovo("hl_posun");

                case (DruhyHlášení.BudePřistaven):
                    return Jazyk.Slovo("hl_budeprist");

                case (DruhyHlášení.Přijede):
                    return Jazyk.Slovo("hl_prijede");

                case (DruhyHlášení.Vjíždí):
                    return Jazyk.Slovo("hl_vjizdi");

                case (DruhyHlášení.Zastavil):
                    return Jazyk.Slovo("hl_zastavil");

                case (DruhyHlášení.ZastavilOdjede):
                    return Jazyk.Slovo("hl_zastavilodj");

                case (DruhyHlášení.Nastupujte):
                    return Jazyk.Slovo("hl_nastupujte");

                case (DruhyHlášení.Odjede):
                    return Jazyk.Slovo("hl_odjede");

                case (DruhyHlášení.Zpoždění):
                    return Jazyk.Slovo("hl_zpozdeni");

                case (DruhyHlášení.NejbližšíSpoj):
                    return Jazyk.Slovo("hl_nejblspoj");

                case (DruhyHlášení.Přestupujte):
                    return Jazyk.Slovo("hl_prestupujte");

                case (DruhyHlášení.PřestupujteOdjede):
                    return Jazyk.Slovo("hl_prestupodj");

                case (DruhyHlášení.UrychleněPřestupujte):
                    return Jazyk.Slovo("hl_urprestupujte");

                case (DruhyHlášení.UrychleněPřestupujteOdjede):
                    return Jazyk.Slovo("hl_urprestupodj");

                case (DruhyHlášení.UžOdjel):
                    return Jazyk.Slovo("hl_uzodjede");

                case (DruhyHlášení.PosunVlaku):
                    return Jazyk.Slovo("hl_posunvlaku");

                case (DruhyHlášení.Nenastupujte):
                case (DruhyHlášení.NenastupujteDoVlaku):
                    return Jazyk.Slovo("hl_nenastupujte");

                case (DruhyHlášení.NáhradníSoupravaVlaku):
                    return Jazyk.Slovo("hl_nahrsouprava");

                case (DruhyHlášení.Odsunutí):
                case (DruhyHlášení.OdsunutíVlaku):
                    return Jazyk.Slovo("hl_odsunuti");

                case (DruhyHlášení.ZměnaNástP):
                    return Jazyk.Slovo("hl_zmenanastpri");

                case (DruhyHlášení.ZměnaNástO):
                    return Jazyk.Slovo("hl_zmenanastodj");

                case (DruhyHlášení.SHPřípoj):
                    return Jazyk.Slovo("hl_sluzebceka");

                case (DruhyHlášení.SHPolicie):
                    return Jazyk.Slovo("hl_sluzebpoli");

                case (DruhyHlášení.SHZáchrannáSlužba):
                    return Jazyk.Slovo("hl_sluzebzachr");

                case (DruhyHlášení.JakoPrvníPojede):
                    return Jazyk.Slovo("hl_jakoprvnijede");

				default:
                    return Jazyk.Slovo("hl_hlaseni");
			}
		}

		/// <summary>
		/// Vrátí soupis všech nahrávek, které je třeba načíst k přehrání hlášení.
		/// Výjimkou je pouze znělka, která se načítá automaticky.
        /// Přetížením se uvedou nahrávky příslušející právě konkrétním hláškám
		/// </summary>
		/// <returns></returns>
		public virtual List<string> SeznamNahrávek()
		{
			// In the base class only the end-of-queue marker contributes a clip, and only while
			// its switch is on; every other kind returns an empty list here.
			if (DruhHlášení == DruhyHlášení.Konec && (bool) ProgramSettings.GetProperty("Hlásit znělku na konci fronty")) {
				return new List<string>() { ZnělkaKonec };
			}
			return new List<string>() { };
		}

		/// <summary>
		/// Zapíše do atributu o času spuštění hlášení aktuální čas.
		/// </summary>
		public void Začni()
		{
			// Uses local time from DateTime.Now; calling it again overwrites the earlier start.
			_započato = DateTime.Now;
		}

		/// <summary>
		/// Třída pro předávání doplňujících informací o způsobu vytvoření hlášení
		/// </summary>
		public class DoplňujícíInformace
		{
			/// <summary>
			/// Nastaví, zda se má vkládat hlášení o vážení cestujících
			/// </summary>
			public bool VáženíCestující;

            /// <summary>
            /// Nastaví, zda se má vkládat hlášení o bezpečnostním upozornění
            /// </summary>
            public bool BezpečnostníUpozornění;

			/// <summary>
			/// Nastaví, zda jde o mimořádné hlášení
			/// </summary>
			public bool Mimořádně;

			/// <summary>
			/// Nastaví zpoždění příjezdu, které chceme uvést. Hodnotu -1 lze využít pro skrytí příjezdu.
			/// </summary>
			public int zpožděníP;

			/// <summary>
			/// Nastaví zpoždění odjezdu, které chceme uvést. Hodnotu -1 lze využít pro skrytí odjezdu.
			/// </summary>
			public int zpožděníO;

            /// <summary>
            /// Nastaví důvod zpoždění příjezdu, která chceme uvést.
            /// </summary>
            public string důvodP;

            /// <summary>
            /// Nastaví důvod zpoždění odjezdu, která chceme uvést.
            /// </summary>
            public string důvodO;

			/// <summary>
			/// Nastaví, jaké zpoždění chceme uvést.
			/// </summary>
			public Zpoždění zpoždění;

			/// <summary>
			/// Konstruktor, který umožňuje ne-vkládat hlášení o vážení cestujících.
			/// </summary>
			public DoplňujícíInformace()
			{
				// Defaults: no weighing clip, the safety warning on, not extraordinary, both
				// delays -1, both reasons null, and no delay kind selected.
				VáženíCestující = false;
                BezpečnostníUpozornění = true;
				Mimořádně = false;

				zpožděníP = -1;
				zpožděníO = -1;

                důvodP = null;
                důvodO = null;

				zpoždění = Zpoždění.Nespecifikováno;
			}

			/// <summary>
            /// Výčet možností, o jaké zpoždění chceme požádat
			/// </summary>
			public enum Zpoždění
			{
                /// <summary>
                /// Nebude se hlásit žádné zpoždění
                /// </summary>
				Nespecifikováno,

                /// <summary>
                /// Hlásí se v hlášení zpoždění pouze příjezdu.
                /// </summary>
                Příjezd,

                /// <summary>
                /// Hlásí se v hlášení zpoždění pouze odjezdu.
                /// </summary>
                Odjezd,

                /// <summary>
                /// Hlásí se v hlášení zpoždění jak odjezdu, tak i příjezdu.
                /// </summary>
                PříjezdOdjezd
            }
		}

	}
}
