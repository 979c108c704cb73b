namespace SolreTro.Globalization.Properties;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public class PersonSpecialLastName {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal PersonSpecialLastName() {
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("SolreTro.Globalization.Properties.PersonSpecialLastName", typeof(PersonSpecialLastName).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    public static string ben_aron {
        get {
            return ResourceManager.GetString("ben_aron", resourceCulture);
        }
    }
    
    public static string ben_moshe {
        get {
            return ResourceManager.GetString("ben_moshe", resourceCulture);
        }
    }
    
    public static string d9agostino {
        get {
            return ResourceManager.GetString("d9agostino", resourceCulture);
        }
    }
    
    public static string d9aigle {
        get {
            return ResourceManager.GetString("d9aigle", resourceCulture);
        }
    }
    
    public static string d9aigre {
        get {
            return ResourceManager.GetString("d9aigre", resourceCulture);
        }
    }
    
    public static string d9aire {
        get {
            return ResourceManager.GetString("d9aire", resourceCulture);
        }
    }
    
    public static string d9alton {
        get {
            return ResourceManager.GetString("d9alton", resourceCulture);
        }
    }
    
    public static string d9amfreville {
        get {
            return ResourceManager.GetString("d9amfreville", resourceCulture);
        }
    }
    
    public static string d9anjou {
        get {
            return ResourceManager.GetString("d9anjou", resourceCulture);
        }
    }
    
    public static string d9arcy {
        get {
            return ResourceManager.GetString("d9arcy", resourceCulture);
        }
    }
    
    public static string d9estes {
        get {
            return ResourceManager.GetString("d9estes", resourceCulture);
        }
    }
    
    public static string d9silva {
        get {
            return ResourceManager.GetString("d9silva", resourceCulture);
        }
    }
    
    public static string d9souza {
        get {
            return ResourceManager.GetString("d9souza", resourceCulture);
        }
    }
    
    public static string da_costa {
        get {
            return ResourceManager.GetString("da_costa", resourceCulture);
        }
    }
    
    public static string da_silva {
        get {
            return ResourceManager.GetString("da_silva", resourceCulture);
        }
    }
    
    public static string dal_lago {
        get {
            return ResourceManager.GetString("dal_lago", resourceCulture);
        }
    }
    
    public static string dalla_rosa {
        get {
            return ResourceManager.GetString("dalla_rosa", resourceCulture);
        }
    }
    
    public static string dalton_allan {
        get {
            return ResourceManager.GetString("dalton_allan", resourceCulture);
        }
    }
    
    public static string dascola {
        get {
            return ResourceManager.GetString("dascola", resourceCulture);
        }
    }
    
    public static string dasilva {
        get {
            return ResourceManager.GetString("dasilva", resourceCulture);
        }
    }
    
    public static string de_acosta {
        get {
            return ResourceManager.GetString("de_acosta", resourceCulture);
        }
    }
    
    public static string de_aguero {
        get {
            return ResourceManager.GetString("de_aguero", resourceCulture);
        }
    }
    
    public static string de_almas {
        get {
            return ResourceManager.GetString("de_almas", resourceCulture);
        }
    }
    
    public static string de_arnold {
        get {
            return ResourceManager.GetString("de_arnold", resourceCulture);
        }
    }
    
    public static string de_bathe {
        get {
            return ResourceManager.GetString("de_bathe", resourceCulture);
        }
    }
    
    public static string de_bevera {
        get {
            return ResourceManager.GetString("de_bevera", resourceCulture);
        }
    }
    
    public static string de_blanc {
        get {
            return ResourceManager.GetString("de_blanc", resourceCulture);
        }
    }
    
    public static string de_bohun {
        get {
            return ResourceManager.GetString("de_bohun", resourceCulture);
        }
    }
    
    public static string de_brieweres {
        get {
            return ResourceManager.GetString("de_brieweres", resourceCulture);
        }
    }
    
    public static string de_cervantes {
        get {
            return ResourceManager.GetString("de_cervantes", resourceCulture);
        }
    }
    
    public static string de_coninck {
        get {
            return ResourceManager.GetString("de_coninck", resourceCulture);
        }
    }
    
    public static string de_crocketagne {
        get {
            return ResourceManager.GetString("de_crocketagne", resourceCulture);
        }
    }
    
    public static string de_faitis {
        get {
            return ResourceManager.GetString("de_faitis", resourceCulture);
        }
    }
    
    public static string de_fecamp {
        get {
            return ResourceManager.GetString("de_fecamp", resourceCulture);
        }
    }
    
    public static string de_feytis {
        get {
            return ResourceManager.GetString("de_feytis", resourceCulture);
        }
    }
    
    public static string de_forrester {
        get {
            return ResourceManager.GetString("de_forrester", resourceCulture);
        }
    }
    
    public static string de_gamaches {
        get {
            return ResourceManager.GetString("de_gamaches", resourceCulture);
        }
    }
    
    public static string de_gamage {
        get {
            return ResourceManager.GetString("de_gamage", resourceCulture);
        }
    }
    
    public static string de_garrisson {
        get {
            return ResourceManager.GetString("de_garrisson", resourceCulture);
        }
    }
    
    public static string de_grava {
        get {
            return ResourceManager.GetString("de_grava", resourceCulture);
        }
    }
    
    public static string de_haveilland {
        get {
            return ResourceManager.GetString("de_haveilland", resourceCulture);
        }
    }
    
    public static string de_havilland {
        get {
            return ResourceManager.GetString("de_havilland", resourceCulture);
        }
    }
    
    public static string de_isaac {
        get {
            return ResourceManager.GetString("de_isaac", resourceCulture);
        }
    }
    
    public static string de_joux {
        get {
            return ResourceManager.GetString("de_joux", resourceCulture);
        }
    }
    
    public static string de_la_montagne {
        get {
            return ResourceManager.GetString("de_la_montagne", resourceCulture);
        }
    }
    
    public static string de_la_motta {
        get {
            return ResourceManager.GetString("de_la_motta", resourceCulture);
        }
    }
    
    public static string de_la_motte {
        get {
            return ResourceManager.GetString("de_la_motte", resourceCulture);
        }
    }
    
    public static string de_la_paor {
        get {
            return ResourceManager.GetString("de_la_paor", resourceCulture);
        }
    }
    
    public static string de_la_pena {
        get {
            return ResourceManager.GetString("de_la_pena", resourceCulture);
        }
    }
    
    public static string de_la_poar {
        get {
            return ResourceManager.GetString("de_la_poar", resourceCulture);
        }
    }
    
    public static string de_la_poer {
        get {
            return ResourceManager.GetString("de_la_poer", resourceCulture);
        }
    }
    
    public static string de_la_poher {
        get {
            return ResourceManager.GetString("de_la_poher", resourceCulture);
        }
    }
    
    public static string de_la_roche {
        get {
            return ResourceManager.GetString("de_la_roche", resourceCulture);
        }
    }
    
    public static string de_la_rosa {
        get {
            return ResourceManager.GetString("de_la_rosa", resourceCulture);
        }
    }
    
    public static string de_leon {
        get {
            return ResourceManager.GetString("de_leon", resourceCulture);
        }
    }
    
    public static string de_liancour {
        get {
            return ResourceManager.GetString("de_liancour", resourceCulture);
        }
    }
    
    public static string de_lisle {
        get {
            return ResourceManager.GetString("de_lisle", resourceCulture);
        }
    }
    
    public static string de_lisser {
        get {
            return ResourceManager.GetString("de_lisser", resourceCulture);
        }
    }
    
    public static string de_little {
        get {
            return ResourceManager.GetString("de_little", resourceCulture);
        }
    }
    
    public static string de_los_rios {
        get {
            return ResourceManager.GetString("de_los_rios", resourceCulture);
        }
    }
    
    public static string de_lotto {
        get {
            return ResourceManager.GetString("de_lotto", resourceCulture);
        }
    }
    
    public static string de_luna {
        get {
            return ResourceManager.GetString("de_luna", resourceCulture);
        }
    }
    
    public static string de_madrid {
        get {
            return ResourceManager.GetString("de_madrid", resourceCulture);
        }
    }
    
    public static string de_maio {
        get {
            return ResourceManager.GetString("de_maio", resourceCulture);
        }
    }
    
    public static string de_majo {
        get {
            return ResourceManager.GetString("de_majo", resourceCulture);
        }
    }
    
    public static string de_manlegh {
        get {
            return ResourceManager.GetString("de_manlegh", resourceCulture);
        }
    }
    
    public static string de_mayo {
        get {
            return ResourceManager.GetString("de_mayo", resourceCulture);
        }
    }
    
    public static string de_mente {
        get {
            return ResourceManager.GetString("de_mente", resourceCulture);
        }
    }
    
    public static string de_mura {
        get {
            return ResourceManager.GetString("de_mura", resourceCulture);
        }
    }
    
    public static string de_paor {
        get {
            return ResourceManager.GetString("de_paor", resourceCulture);
        }
    }
    
    public static string de_pass {
        get {
            return ResourceManager.GetString("de_pass", resourceCulture);
        }
    }
    
    public static string de_pau {
        get {
            return ResourceManager.GetString("de_pau", resourceCulture);
        }
    }
    
    public static string de_paz {
        get {
            return ResourceManager.GetString("de_paz", resourceCulture);
        }
    }
    
    public static string de_pena {
        get {
            return ResourceManager.GetString("de_pena", resourceCulture);
        }
    }
    
    public static string de_poer {
        get {
            return ResourceManager.GetString("de_poer", resourceCulture);
        }
    }
    
    public static string de_querton {
        get {
            return ResourceManager.GetString("de_querton", resourceCulture);
        }
    }
    
    public static string de_quinemont {
        get {
            return ResourceManager.GetString("de_quinemont", resourceCulture);
        }
    }
    
    public static string de_rattrief {
        get {
            return ResourceManager.GetString("de_rattrief", resourceCulture);
        }
    }
    
    public static string de_rivera {
        get {
            return ResourceManager.GetString("de_rivera", resourceCulture);
        }
    }
    
    public static string de_rutlache {
        get {
            return ResourceManager.GetString("de_rutlache", resourceCulture);
        }
    }
    
    public static string de_salazar_hachero {
        get {
            return ResourceManager.GetString("de_salazar_hachero", resourceCulture);
        }
    }
    
    public static string de_sandersted {
        get {
            return ResourceManager.GetString("de_sandersted", resourceCulture);
        }
    }
    
    public static string de_silva {
        get {
            return ResourceManager.GetString("de_silva", resourceCulture);
        }
    }
    
    public static string de_sotto {
        get {
            return ResourceManager.GetString("de_sotto", resourceCulture);
        }
    }
    
    public static string de_sousa {
        get {
            return ResourceManager.GetString("de_sousa", resourceCulture);
        }
    }
    
    public static string de_sutton {
        get {
            return ResourceManager.GetString("de_sutton", resourceCulture);
        }
    }
    
    public static string de_sutton9clonard {
        get {
            return ResourceManager.GetString("de_sutton9clonard", resourceCulture);
        }
    }
    
    public static string de_tilston {
        get {
            return ResourceManager.GetString("de_tilston", resourceCulture);
        }
    }
    
    public static string de_velde {
        get {
            return ResourceManager.GetString("de_velde", resourceCulture);
        }
    }
    
    public static string de_vuono {
        get {
            return ResourceManager.GetString("de_vuono", resourceCulture);
        }
    }
    
    public static string de_warenne {
        get {
            return ResourceManager.GetString("de_warenne", resourceCulture);
        }
    }
    
    public static string de_warrenne {
        get {
            return ResourceManager.GetString("de_warrenne", resourceCulture);
        }
    }
    
    public static string de_wherton {
        get {
            return ResourceManager.GetString("de_wherton", resourceCulture);
        }
    }
    
    public static string de_yoe {
        get {
            return ResourceManager.GetString("de_yoe", resourceCulture);
        }
    }
    
    public static string deblasio {
        get {
            return ResourceManager.GetString("deblasio", resourceCulture);
        }
    }
    
    public static string debois {
        get {
            return ResourceManager.GetString("debois", resourceCulture);
        }
    }
    
    public static string deboys {
        get {
            return ResourceManager.GetString("deboys", resourceCulture);
        }
    }
    
    public static string debruijn {
        get {
            return ResourceManager.GetString("debruijn", resourceCulture);
        }
    }
    
    public static string debruyn {
        get {
            return ResourceManager.GetString("debruyn", resourceCulture);
        }
    }
    
    public static string decéspedes {
        get {
            return ResourceManager.GetString("decéspedes", resourceCulture);
        }
    }
    
    public static string deconinck {
        get {
            return ResourceManager.GetString("deconinck", resourceCulture);
        }
    }
    
    public static string decoursey {
        get {
            return ResourceManager.GetString("decoursey", resourceCulture);
        }
    }
    
    public static string dedoming {
        get {
            return ResourceManager.GetString("dedoming", resourceCulture);
        }
    }
    
    public static string dedominge {
        get {
            return ResourceManager.GetString("dedominge", resourceCulture);
        }
    }
    
    public static string del_badia {
        get {
            return ResourceManager.GetString("del_badia", resourceCulture);
        }
    }
    
    public static string della_mano {
        get {
            return ResourceManager.GetString("della_mano", resourceCulture);
        }
    }
    
    public static string delong {
        get {
            return ResourceManager.GetString("delong", resourceCulture);
        }
    }
    
    public static string demena {
        get {
            return ResourceManager.GetString("demena", resourceCulture);
        }
    }
    
    public static string deniro {
        get {
            return ResourceManager.GetString("deniro", resourceCulture);
        }
    }
    
    public static string depass {
        get {
            return ResourceManager.GetString("depass", resourceCulture);
        }
    }
    
    public static string depaz {
        get {
            return ResourceManager.GetString("depaz", resourceCulture);
        }
    }
    
    public static string depue {
        get {
            return ResourceManager.GetString("depue", resourceCulture);
        }
    }
    
    public static string dequerton {
        get {
            return ResourceManager.GetString("dequerton", resourceCulture);
        }
    }
    
    public static string derevere {
        get {
            return ResourceManager.GetString("derevere", resourceCulture);
        }
    }
    
    public static string derkaverian {
        get {
            return ResourceManager.GetString("derkaverian", resourceCulture);
        }
    }
    
    public static string deroche {
        get {
            return ResourceManager.GetString("deroche", resourceCulture);
        }
    }
    
    public static string devary {
        get {
            return ResourceManager.GetString("devary", resourceCulture);
        }
    }
    
    public static string devito {
        get {
            return ResourceManager.GetString("devito", resourceCulture);
        }
    }
    
    public static string devore {
        get {
            return ResourceManager.GetString("devore", resourceCulture);
        }
    }
    
    public static string dewaller {
        get {
            return ResourceManager.GetString("dewaller", resourceCulture);
        }
    }
    
    public static string dewarren {
        get {
            return ResourceManager.GetString("dewarren", resourceCulture);
        }
    }
    
    public static string dewine {
        get {
            return ResourceManager.GetString("dewine", resourceCulture);
        }
    }
    
    public static string dewire {
        get {
            return ResourceManager.GetString("dewire", resourceCulture);
        }
    }
    
    public static string dewitt {
        get {
            return ResourceManager.GetString("dewitt", resourceCulture);
        }
    }
    
    public static string dewolf {
        get {
            return ResourceManager.GetString("dewolf", resourceCulture);
        }
    }
    
    public static string di_domenico {
        get {
            return ResourceManager.GetString("di_domenico", resourceCulture);
        }
    }
    
    public static string dibenedetto {
        get {
            return ResourceManager.GetString("dibenedetto", resourceCulture);
        }
    }
    
    public static string dicesare {
        get {
            return ResourceManager.GetString("dicesare", resourceCulture);
        }
    }
    
    public static string dicrescenzo {
        get {
            return ResourceManager.GetString("dicrescenzo", resourceCulture);
        }
    }
    
    public static string dimartino {
        get {
            return ResourceManager.GetString("dimartino", resourceCulture);
        }
    }
    
    public static string dubose {
        get {
            return ResourceManager.GetString("dubose", resourceCulture);
        }
    }
    
    public static string dulaney {
        get {
            return ResourceManager.GetString("dulaney", resourceCulture);
        }
    }
    
    public static string fernandez_de_flores {
        get {
            return ResourceManager.GetString("fernandez_de_flores", resourceCulture);
        }
    }
    
    public static string fernandez_de_pedro {
        get {
            return ResourceManager.GetString("fernandez_de_pedro", resourceCulture);
        }
    }
    
    public static string fitz_gibbons {
        get {
            return ResourceManager.GetString("fitz_gibbons", resourceCulture);
        }
    }
    
    public static string fitz_waring {
        get {
            return ResourceManager.GetString("fitz_waring", resourceCulture);
        }
    }
    
    public static string fitz9hugh {
        get {
            return ResourceManager.GetString("fitz9hugh", resourceCulture);
        }
    }
    
    public static string fitz9randolph {
        get {
            return ResourceManager.GetString("fitz9randolph", resourceCulture);
        }
    }
    
    public static string fitzgerald {
        get {
            return ResourceManager.GetString("fitzgerald", resourceCulture);
        }
    }
    
    public static string fleur9de9lis {
        get {
            return ResourceManager.GetString("fleur9de9lis", resourceCulture);
        }
    }
    
    public static string fleur9de9lix {
        get {
            return ResourceManager.GetString("fleur9de9lix", resourceCulture);
        }
    }
    
    public static string flores9medina {
        get {
            return ResourceManager.GetString("flores9medina", resourceCulture);
        }
    }
    
    public static string garcia_de_noriega {
        get {
            return ResourceManager.GetString("garcia_de_noriega", resourceCulture);
        }
    }
    
    public static string garcia_guajardo {
        get {
            return ResourceManager.GetString("garcia_guajardo", resourceCulture);
        }
    }
    
    public static string garcia_venegas {
        get {
            return ResourceManager.GetString("garcia_venegas", resourceCulture);
        }
    }
    
    public static string garcia9colon {
        get {
            return ResourceManager.GetString("garcia9colon", resourceCulture);
        }
    }
    
    public static string garcia9cuevas {
        get {
            return ResourceManager.GetString("garcia9cuevas", resourceCulture);
        }
    }
    
    public static string garcia9gonzalez {
        get {
            return ResourceManager.GetString("garcia9gonzalez", resourceCulture);
        }
    }
    
    public static string garcia9marin {
        get {
            return ResourceManager.GetString("garcia9marin", resourceCulture);
        }
    }
    
    public static string gomes9farelo {
        get {
            return ResourceManager.GetString("gomes9farelo", resourceCulture);
        }
    }
    
    public static string gomez9infante {
        get {
            return ResourceManager.GetString("gomez9infante", resourceCulture);
        }
    }
    
    public static string gonzales9cabrera {
        get {
            return ResourceManager.GetString("gonzales9cabrera", resourceCulture);
        }
    }
    
    public static string gonzalez_baz {
        get {
            return ResourceManager.GetString("gonzalez_baz", resourceCulture);
        }
    }
    
    public static string gonzalez_bernal {
        get {
            return ResourceManager.GetString("gonzalez_bernal", resourceCulture);
        }
    }
    
    public static string gonzalez_menendez {
        get {
            return ResourceManager.GetString("gonzalez_menendez", resourceCulture);
        }
    }
    
    public static string la_boon {
        get {
            return ResourceManager.GetString("la_boon", resourceCulture);
        }
    }
    
    public static string la_bruviere {
        get {
            return ResourceManager.GetString("la_bruviere", resourceCulture);
        }
    }
    
    public static string la_coste {
        get {
            return ResourceManager.GetString("la_coste", resourceCulture);
        }
    }
    
    public static string la_lade {
        get {
            return ResourceManager.GetString("la_lade", resourceCulture);
        }
    }
    
    public static string la_mont {
        get {
            return ResourceManager.GetString("la_mont", resourceCulture);
        }
    }
    
    public static string la_montagne {
        get {
            return ResourceManager.GetString("la_montagne", resourceCulture);
        }
    }
    
    public static string la_monte {
        get {
            return ResourceManager.GetString("la_monte", resourceCulture);
        }
    }
    
    public static string la_roche {
        get {
            return ResourceManager.GetString("la_roche", resourceCulture);
        }
    }
    
    public static string la_susa {
        get {
            return ResourceManager.GetString("la_susa", resourceCulture);
        }
    }
    
    public static string la_vine {
        get {
            return ResourceManager.GetString("la_vine", resourceCulture);
        }
    }
    
    public static string labach {
        get {
            return ResourceManager.GetString("labach", resourceCulture);
        }
    }
    
    public static string laboon {
        get {
            return ResourceManager.GetString("laboon", resourceCulture);
        }
    }
    
    public static string labrecque {
        get {
            return ResourceManager.GetString("labrecque", resourceCulture);
        }
    }
    
    public static string lacharite {
        get {
            return ResourceManager.GetString("lacharite", resourceCulture);
        }
    }
    
    public static string lafabre {
        get {
            return ResourceManager.GetString("lafabre", resourceCulture);
        }
    }
    
    public static string laferney {
        get {
            return ResourceManager.GetString("laferney", resourceCulture);
        }
    }
    
    public static string lafontaine {
        get {
            return ResourceManager.GetString("lafontaine", resourceCulture);
        }
    }
    
    public static string lapage {
        get {
            return ResourceManager.GetString("lapage", resourceCulture);
        }
    }
    
    public static string lapeer {
        get {
            return ResourceManager.GetString("lapeer", resourceCulture);
        }
    }
    
    public static string lapierre {
        get {
            return ResourceManager.GetString("lapierre", resourceCulture);
        }
    }
    
    public static string larue {
        get {
            return ResourceManager.GetString("larue", resourceCulture);
        }
    }
    
    public static string latour {
        get {
            return ResourceManager.GetString("latour", resourceCulture);
        }
    }
    
    public static string lavigne {
        get {
            return ResourceManager.GetString("lavigne", resourceCulture);
        }
    }
    
    public static string le_bail {
        get {
            return ResourceManager.GetString("le_bail", resourceCulture);
        }
    }
    
    public static string le_berger {
        get {
            return ResourceManager.GetString("le_berger", resourceCulture);
        }
    }
    
    public static string le_brun {
        get {
            return ResourceManager.GetString("le_brun", resourceCulture);
        }
    }
    
    public static string le_compte {
        get {
            return ResourceManager.GetString("le_compte", resourceCulture);
        }
    }
    
    public static string le_comte {
        get {
            return ResourceManager.GetString("le_comte", resourceCulture);
        }
    }
    
    public static string le_cousteur {
        get {
            return ResourceManager.GetString("le_cousteur", resourceCulture);
        }
    }
    
    public static string le_couteur {
        get {
            return ResourceManager.GetString("le_couteur", resourceCulture);
        }
    }
    
    public static string le_duc {
        get {
            return ResourceManager.GetString("le_duc", resourceCulture);
        }
    }
    
    public static string le_fetty {
        get {
            return ResourceManager.GetString("le_fetty", resourceCulture);
        }
    }
    
    public static string le_hericy {
        get {
            return ResourceManager.GetString("le_hericy", resourceCulture);
        }
    }
    
    public static string le_juis {
        get {
            return ResourceManager.GetString("le_juis", resourceCulture);
        }
    }
    
    public static string le_noble {
        get {
            return ResourceManager.GetString("le_noble", resourceCulture);
        }
    }
    
    public static string le_normand {
        get {
            return ResourceManager.GetString("le_normand", resourceCulture);
        }
    }
    
    public static string le_poher {
        get {
            return ResourceManager.GetString("le_poher", resourceCulture);
        }
    }
    
    public static string le_poultre {
        get {
            return ResourceManager.GetString("le_poultre", resourceCulture);
        }
    }
    
    public static string le_roche {
        get {
            return ResourceManager.GetString("le_roche", resourceCulture);
        }
    }
    
    public static string le_strang {
        get {
            return ResourceManager.GetString("le_strang", resourceCulture);
        }
    }
    
    public static string le_strange {
        get {
            return ResourceManager.GetString("le_strange", resourceCulture);
        }
    }
    
    public static string le_strein {
        get {
            return ResourceManager.GetString("le_strein", resourceCulture);
        }
    }
    
    public static string le_streing {
        get {
            return ResourceManager.GetString("le_streing", resourceCulture);
        }
    }
    
    public static string le_veler {
        get {
            return ResourceManager.GetString("le_veler", resourceCulture);
        }
    }
    
    public static string leblanc {
        get {
            return ResourceManager.GetString("leblanc", resourceCulture);
        }
    }
    
    public static string lebon {
        get {
            return ResourceManager.GetString("lebon", resourceCulture);
        }
    }
    
    public static string lebrock {
        get {
            return ResourceManager.GetString("lebrock", resourceCulture);
        }
    }
    
    public static string lejuis {
        get {
            return ResourceManager.GetString("lejuis", resourceCulture);
        }
    }
    
    public static string lemarquis {
        get {
            return ResourceManager.GetString("lemarquis", resourceCulture);
        }
    }
    
    public static string lemond {
        get {
            return ResourceManager.GetString("lemond", resourceCulture);
        }
    }
    
    public static string lenormand {
        get {
            return ResourceManager.GetString("lenormand", resourceCulture);
        }
    }
    
    public static string lepage {
        get {
            return ResourceManager.GetString("lepage", resourceCulture);
        }
    }
    
    public static string leroy {
        get {
            return ResourceManager.GetString("leroy", resourceCulture);
        }
    }
    
    public static string letourneau {
        get {
            return ResourceManager.GetString("letourneau", resourceCulture);
        }
    }
    
    public static string leveler {
        get {
            return ResourceManager.GetString("leveler", resourceCulture);
        }
    }
    
    public static string lopez_de_gauna {
        get {
            return ResourceManager.GetString("lopez_de_gauna", resourceCulture);
        }
    }
    
    public static string lopez_de_victoria {
        get {
            return ResourceManager.GetString("lopez_de_victoria", resourceCulture);
        }
    }
    
    public static string lora_y_betancourt {
        get {
            return ResourceManager.GetString("lora_y_betancourt", resourceCulture);
        }
    }
    
    public static string m9chruiter {
        get {
            return ResourceManager.GetString("m9chruiter", resourceCulture);
        }
    }
    
    public static string m9chruter {
        get {
            return ResourceManager.GetString("m9chruter", resourceCulture);
        }
    }
    
    public static string m9churter {
        get {
            return ResourceManager.GetString("m9churter", resourceCulture);
        }
    }
    
    public static string m9cully {
        get {
            return ResourceManager.GetString("m9cully", resourceCulture);
        }
    }
    
    public static string m9donald {
        get {
            return ResourceManager.GetString("m9donald", resourceCulture);
        }
    }
    
    public static string m9farland {
        get {
            return ResourceManager.GetString("m9farland", resourceCulture);
        }
    }
    
    public static string m9farlane {
        get {
            return ResourceManager.GetString("m9farlane", resourceCulture);
        }
    }
    
    public static string m9kenzie {
        get {
            return ResourceManager.GetString("m9kenzie", resourceCulture);
        }
    }
    
    public static string m9kindlay {
        get {
            return ResourceManager.GetString("m9kindlay", resourceCulture);
        }
    }
    
    public static string m9kinlay {
        get {
            return ResourceManager.GetString("m9kinlay", resourceCulture);
        }
    }
    
    public static string m9lean {
        get {
            return ResourceManager.GetString("m9lean", resourceCulture);
        }
    }
    
    public static string mac_carr {
        get {
            return ResourceManager.GetString("mac_carr", resourceCulture);
        }
    }
    
    public static string mac_carroll {
        get {
            return ResourceManager.GetString("mac_carroll", resourceCulture);
        }
    }
    
    public static string mac_clancy {
        get {
            return ResourceManager.GetString("mac_clancy", resourceCulture);
        }
    }
    
    public static string mac_coitir {
        get {
            return ResourceManager.GetString("mac_coitir", resourceCulture);
        }
    }
    
    public static string mac_concarraig {
        get {
            return ResourceManager.GetString("mac_concarraig", resourceCulture);
        }
    }
    
    public static string mac_concarraigh {
        get {
            return ResourceManager.GetString("mac_concarraigh", resourceCulture);
        }
    }
    
    public static string mac_concharraigh {
        get {
            return ResourceManager.GetString("mac_concharraigh", resourceCulture);
        }
    }
    
    public static string mac_corcoran {
        get {
            return ResourceManager.GetString("mac_corcoran", resourceCulture);
        }
    }
    
    public static string mac_cuinneagain {
        get {
            return ResourceManager.GetString("mac_cuinneagain", resourceCulture);
        }
    }
    
    public static string mac_curtain {
        get {
            return ResourceManager.GetString("mac_curtain", resourceCulture);
        }
    }
    
    public static string mac_daniel {
        get {
            return ResourceManager.GetString("mac_daniel", resourceCulture);
        }
    }
    
    public static string mac_donald {
        get {
            return ResourceManager.GetString("mac_donald", resourceCulture);
        }
    }
    
    public static string mac_ghille_mhuire {
        get {
            return ResourceManager.GetString("mac_ghille_mhuire", resourceCulture);
        }
    }
    
    public static string mac_gibbons {
        get {
            return ResourceManager.GetString("mac_gibbons", resourceCulture);
        }
    }
    
    public static string mac_giolla_dhuinn {
        get {
            return ResourceManager.GetString("mac_giolla_dhuinn", resourceCulture);
        }
    }
    
    public static string mac_giolla_ghunna {
        get {
            return ResourceManager.GetString("mac_giolla_ghunna", resourceCulture);
        }
    }
    
    public static string mac_gregor {
        get {
            return ResourceManager.GetString("mac_gregor", resourceCulture);
        }
    }
    
    public static string mac_innes {
        get {
            return ResourceManager.GetString("mac_innes", resourceCulture);
        }
    }
    
    public static string mac_kinsey {
        get {
            return ResourceManager.GetString("mac_kinsey", resourceCulture);
        }
    }
    
    public static string mac_muircheartaigh {
        get {
            return ResourceManager.GetString("mac_muircheartaigh", resourceCulture);
        }
    }
    
    public static string mac_neil {
        get {
            return ResourceManager.GetString("mac_neil", resourceCulture);
        }
    }
    
    public static string mac_nicol {
        get {
            return ResourceManager.GetString("mac_nicol", resourceCulture);
        }
    }
    
    public static string mac_noble {
        get {
            return ResourceManager.GetString("mac_noble", resourceCulture);
        }
    }
    
    public static string macadam {
        get {
            return ResourceManager.GetString("macadam", resourceCulture);
        }
    }
    
    public static string macadams {
        get {
            return ResourceManager.GetString("macadams", resourceCulture);
        }
    }
    
    public static string macaddam {
        get {
            return ResourceManager.GetString("macaddam", resourceCulture);
        }
    }
    
    public static string macadie {
        get {
            return ResourceManager.GetString("macadie", resourceCulture);
        }
    }
    
    public static string macafee {
        get {
            return ResourceManager.GetString("macafee", resourceCulture);
        }
    }
    
    public static string macalaster {
        get {
            return ResourceManager.GetString("macalaster", resourceCulture);
        }
    }
    
    public static string macalister {
        get {
            return ResourceManager.GetString("macalister", resourceCulture);
        }
    }
    
    public static string macallan {
        get {
            return ResourceManager.GetString("macallan", resourceCulture);
        }
    }
    
    public static string macallen {
        get {
            return ResourceManager.GetString("macallen", resourceCulture);
        }
    }
    
    public static string macalley {
        get {
            return ResourceManager.GetString("macalley", resourceCulture);
        }
    }
    
    public static string macallister {
        get {
            return ResourceManager.GetString("macallister", resourceCulture);
        }
    }
    
    public static string macally {
        get {
            return ResourceManager.GetString("macally", resourceCulture);
        }
    }
    
    public static string macanally {
        get {
            return ResourceManager.GetString("macanally", resourceCulture);
        }
    }
    
    public static string macandrew {
        get {
            return ResourceManager.GetString("macandrew", resourceCulture);
        }
    }
    
    public static string macangus {
        get {
            return ResourceManager.GetString("macangus", resourceCulture);
        }
    }
    
    public static string macanselan {
        get {
            return ResourceManager.GetString("macanselan", resourceCulture);
        }
    }
    
    public static string macantil {
        get {
            return ResourceManager.GetString("macantil", resourceCulture);
        }
    }
    
    public static string macarthur {
        get {
            return ResourceManager.GetString("macarthur", resourceCulture);
        }
    }
    
    public static string macaulay {
        get {
            return ResourceManager.GetString("macaulay", resourceCulture);
        }
    }
    
    public static string macauley {
        get {
            return ResourceManager.GetString("macauley", resourceCulture);
        }
    }
    
    public static string macawley {
        get {
            return ResourceManager.GetString("macawley", resourceCulture);
        }
    }
    
    public static string macbaker {
        get {
            return ResourceManager.GetString("macbaker", resourceCulture);
        }
    }
    
    public static string macbean {
        get {
            return ResourceManager.GetString("macbean", resourceCulture);
        }
    }
    
    public static string macbee {
        get {
            return ResourceManager.GetString("macbee", resourceCulture);
        }
    }
    
    public static string macbeen {
        get {
            return ResourceManager.GetString("macbeen", resourceCulture);
        }
    }
    
    public static string macbride {
        get {
            return ResourceManager.GetString("macbride", resourceCulture);
        }
    }
    
    public static string macbryde {
        get {
            return ResourceManager.GetString("macbryde", resourceCulture);
        }
    }
    
    public static string maccall {
        get {
            return ResourceManager.GetString("maccall", resourceCulture);
        }
    }
    
    public static string maccallan {
        get {
            return ResourceManager.GetString("maccallan", resourceCulture);
        }
    }
    
    public static string maccalley {
        get {
            return ResourceManager.GetString("maccalley", resourceCulture);
        }
    }
    
    public static string maccampbell {
        get {
            return ResourceManager.GetString("maccampbell", resourceCulture);
        }
    }
    
    public static string maccane {
        get {
            return ResourceManager.GetString("maccane", resourceCulture);
        }
    }
    
    public static string maccarmack {
        get {
            return ResourceManager.GetString("maccarmack", resourceCulture);
        }
    }
    
    public static string maccarthy {
        get {
            return ResourceManager.GetString("maccarthy", resourceCulture);
        }
    }
    
    public static string maccathiain {
        get {
            return ResourceManager.GetString("maccathiain", resourceCulture);
        }
    }
    
    public static string maccavish {
        get {
            return ResourceManager.GetString("maccavish", resourceCulture);
        }
    }
    
    public static string maccein {
        get {
            return ResourceManager.GetString("maccein", resourceCulture);
        }
    }
    
    public static string macceney {
        get {
            return ResourceManager.GetString("macceney", resourceCulture);
        }
    }
    
    public static string macclain {
        get {
            return ResourceManager.GetString("macclain", resourceCulture);
        }
    }
    
    public static string macclancy {
        get {
            return ResourceManager.GetString("macclancy", resourceCulture);
        }
    }
    
    public static string macclaren {
        get {
            return ResourceManager.GetString("macclaren", resourceCulture);
        }
    }
    
    public static string macclay {
        get {
            return ResourceManager.GetString("macclay", resourceCulture);
        }
    }
    
    public static string macclellan {
        get {
            return ResourceManager.GetString("macclellan", resourceCulture);
        }
    }
    
    public static string maccoll {
        get {
            return ResourceManager.GetString("maccoll", resourceCulture);
        }
    }
    
    public static string maccomb {
        get {
            return ResourceManager.GetString("maccomb", resourceCulture);
        }
    }
    
    public static string maccombie {
        get {
            return ResourceManager.GetString("maccombie", resourceCulture);
        }
    }
    
    public static string macconcarraig {
        get {
            return ResourceManager.GetString("macconcarraig", resourceCulture);
        }
    }
    
    public static string macconnel {
        get {
            return ResourceManager.GetString("macconnel", resourceCulture);
        }
    }
    
    public static string macconnell {
        get {
            return ResourceManager.GetString("macconnell", resourceCulture);
        }
    }
    
    public static string maccoone {
        get {
            return ResourceManager.GetString("maccoone", resourceCulture);
        }
    }
    
    public static string maccord {
        get {
            return ResourceManager.GetString("maccord", resourceCulture);
        }
    }
    
    public static string maccordum {
        get {
            return ResourceManager.GetString("maccordum", resourceCulture);
        }
    }
    
    public static string maccormack {
        get {
            return ResourceManager.GetString("maccormack", resourceCulture);
        }
    }
    
    public static string maccourt {
        get {
            return ResourceManager.GetString("maccourt", resourceCulture);
        }
    }
    
    public static string maccoy {
        get {
            return ResourceManager.GetString("maccoy", resourceCulture);
        }
    }
    
    public static string maccracken {
        get {
            return ResourceManager.GetString("maccracken", resourceCulture);
        }
    }
    
    public static string maccrain {
        get {
            return ResourceManager.GetString("maccrain", resourceCulture);
        }
    }
    
    public static string macculley {
        get {
            return ResourceManager.GetString("macculley", resourceCulture);
        }
    }
    
    public static string maccully {
        get {
            return ResourceManager.GetString("maccully", resourceCulture);
        }
    }
    
    public static string maccurdy {
        get {
            return ResourceManager.GetString("maccurdy", resourceCulture);
        }
    }
    
    public static string maccuric {
        get {
            return ResourceManager.GetString("maccuric", resourceCulture);
        }
    }
    
    public static string maccurtin {
        get {
            return ResourceManager.GetString("maccurtin", resourceCulture);
        }
    }
    
    public static string macdaid {
        get {
            return ResourceManager.GetString("macdaid", resourceCulture);
        }
    }
    
    public static string macdanal {
        get {
            return ResourceManager.GetString("macdanal", resourceCulture);
        }
    }
    
    public static string macdanald {
        get {
            return ResourceManager.GetString("macdanald", resourceCulture);
        }
    }
    
    public static string macdaniel {
        get {
            return ResourceManager.GetString("macdaniel", resourceCulture);
        }
    }
    
    public static string macdannal {
        get {
            return ResourceManager.GetString("macdannal", resourceCulture);
        }
    }
    
    public static string macdannell {
        get {
            return ResourceManager.GetString("macdannell", resourceCulture);
        }
    }
    
    public static string macdanold {
        get {
            return ResourceManager.GetString("macdanold", resourceCulture);
        }
    }
    
    public static string macdermid {
        get {
            return ResourceManager.GetString("macdermid", resourceCulture);
        }
    }
    
    public static string macdiarmid {
        get {
            return ResourceManager.GetString("macdiarmid", resourceCulture);
        }
    }
    
    public static string macdonald {
        get {
            return ResourceManager.GetString("macdonald", resourceCulture);
        }
    }
    
    public static string macdonell {
        get {
            return ResourceManager.GetString("macdonell", resourceCulture);
        }
    }
    
    public static string macdonnel {
        get {
            return ResourceManager.GetString("macdonnel", resourceCulture);
        }
    }
    
    public static string macdonnell {
        get {
            return ResourceManager.GetString("macdonnell", resourceCulture);
        }
    }
    
    public static string macdonnsliebhe {
        get {
            return ResourceManager.GetString("macdonnsliebhe", resourceCulture);
        }
    }
    
    public static string macdouall {
        get {
            return ResourceManager.GetString("macdouall", resourceCulture);
        }
    }
    
    public static string macdougal {
        get {
            return ResourceManager.GetString("macdougal", resourceCulture);
        }
    }
    
    public static string macdougald {
        get {
            return ResourceManager.GetString("macdougald", resourceCulture);
        }
    }
    
    public static string macdougall {
        get {
            return ResourceManager.GetString("macdougall", resourceCulture);
        }
    }
    
    public static string macdowall {
        get {
            return ResourceManager.GetString("macdowall", resourceCulture);
        }
    }
    
    public static string macdowel {
        get {
            return ResourceManager.GetString("macdowel", resourceCulture);
        }
    }
    
    public static string macdowell {
        get {
            return ResourceManager.GetString("macdowell", resourceCulture);
        }
    }
    
    public static string macduffie {
        get {
            return ResourceManager.GetString("macduffie", resourceCulture);
        }
    }
    
    public static string macduffy {
        get {
            return ResourceManager.GetString("macduffy", resourceCulture);
        }
    }
    
    public static string maceachan {
        get {
            return ResourceManager.GetString("maceachan", resourceCulture);
        }
    }
    
    public static string maceachen {
        get {
            return ResourceManager.GetString("maceachen", resourceCulture);
        }
    }
    
    public static string macegan {
        get {
            return ResourceManager.GetString("macegan", resourceCulture);
        }
    }
    
    public static string maceoghain {
        get {
            return ResourceManager.GetString("maceoghain", resourceCulture);
        }
    }
    
    public static string maceohain {
        get {
            return ResourceManager.GetString("maceohain", resourceCulture);
        }
    }
    
    public static string macewan {
        get {
            return ResourceManager.GetString("macewan", resourceCulture);
        }
    }
    
    public static string macewen {
        get {
            return ResourceManager.GetString("macewen", resourceCulture);
        }
    }
    
    public static string macewing {
        get {
            return ResourceManager.GetString("macewing", resourceCulture);
        }
    }
    
    public static string macfadyen {
        get {
            return ResourceManager.GetString("macfadyen", resourceCulture);
        }
    }
    
    public static string macfarland {
        get {
            return ResourceManager.GetString("macfarland", resourceCulture);
        }
    }
    
    public static string macfee {
        get {
            return ResourceManager.GetString("macfee", resourceCulture);
        }
    }
    
    public static string macfergus {
        get {
            return ResourceManager.GetString("macfergus", resourceCulture);
        }
    }
    
    public static string macfhionnlaoich {
        get {
            return ResourceManager.GetString("macfhionnlaoich", resourceCulture);
        }
    }
    
    public static string macfhlannchaidh {
        get {
            return ResourceManager.GetString("macfhlannchaidh", resourceCulture);
        }
    }
    
    public static string macfie {
        get {
            return ResourceManager.GetString("macfie", resourceCulture);
        }
    }
    
    public static string macgee {
        get {
            return ResourceManager.GetString("macgee", resourceCulture);
        }
    }
    
    public static string macghee {
        get {
            return ResourceManager.GetString("macghee", resourceCulture);
        }
    }
    
    public static string macgill {
        get {
            return ResourceManager.GetString("macgill", resourceCulture);
        }
    }
    
    public static string macgmur {
        get {
            return ResourceManager.GetString("macgmur", resourceCulture);
        }
    }
    
    public static string macgregor {
        get {
            return ResourceManager.GetString("macgregor", resourceCulture);
        }
    }
    
    public static string macgrowther {
        get {
            return ResourceManager.GetString("macgrowther", resourceCulture);
        }
    }
    
    public static string macgruder {
        get {
            return ResourceManager.GetString("macgruder", resourceCulture);
        }
    }
    
    public static string macguigan {
        get {
            return ResourceManager.GetString("macguigan", resourceCulture);
        }
    }
    
    public static string macguire {
        get {
            return ResourceManager.GetString("macguire", resourceCulture);
        }
    }
    
    public static string macguyer {
        get {
            return ResourceManager.GetString("macguyer", resourceCulture);
        }
    }
    
    public static string macgyuer {
        get {
            return ResourceManager.GetString("macgyuer", resourceCulture);
        }
    }
    
    public static string machaley {
        get {
            return ResourceManager.GetString("machaley", resourceCulture);
        }
    }
    
    public static string machendry {
        get {
            return ResourceManager.GetString("machendry", resourceCulture);
        }
    }
    
    public static string machenry {
        get {
            return ResourceManager.GetString("machenry", resourceCulture);
        }
    }
    
    public static string maciain {
        get {
            return ResourceManager.GetString("maciain", resourceCulture);
        }
    }
    
    public static string macian {
        get {
            return ResourceManager.GetString("macian", resourceCulture);
        }
    }
    
    public static string macinnis {
        get {
            return ResourceManager.GetString("macinnis", resourceCulture);
        }
    }
    
    public static string macintaylor {
        get {
            return ResourceManager.GetString("macintaylor", resourceCulture);
        }
    }
    
    public static string macintyre {
        get {
            return ResourceManager.GetString("macintyre", resourceCulture);
        }
    }
    
    public static string macirish {
        get {
            return ResourceManager.GetString("macirish", resourceCulture);
        }
    }
    
    public static string macisaac {
        get {
            return ResourceManager.GetString("macisaac", resourceCulture);
        }
    }
    
    public static string mackain {
        get {
            return ResourceManager.GetString("mackain", resourceCulture);
        }
    }
    
    public static string mackane {
        get {
            return ResourceManager.GetString("mackane", resourceCulture);
        }
    }
    
    public static string mackean {
        get {
            return ResourceManager.GetString("mackean", resourceCulture);
        }
    }
    
    public static string mackeen {
        get {
            return ResourceManager.GetString("mackeen", resourceCulture);
        }
    }
    
    public static string mackendrick {
        get {
            return ResourceManager.GetString("mackendrick", resourceCulture);
        }
    }
    
    public static string mackenrick {
        get {
            return ResourceManager.GetString("mackenrick", resourceCulture);
        }
    }
    
    public static string mackenzie {
        get {
            return ResourceManager.GetString("mackenzie", resourceCulture);
        }
    }
    
    public static string mackey {
        get {
            return ResourceManager.GetString("mackey", resourceCulture);
        }
    }
    
    public static string mackindlay {
        get {
            return ResourceManager.GetString("mackindlay", resourceCulture);
        }
    }
    
    public static string mackinley {
        get {
            return ResourceManager.GetString("mackinley", resourceCulture);
        }
    }
    
    public static string mackinnis {
        get {
            return ResourceManager.GetString("mackinnis", resourceCulture);
        }
    }
    
    public static string mackirdie {
        get {
            return ResourceManager.GetString("mackirdie", resourceCulture);
        }
    }
    
    public static string mackmillion {
        get {
            return ResourceManager.GetString("mackmillion", resourceCulture);
        }
    }
    
    public static string macknight {
        get {
            return ResourceManager.GetString("macknight", resourceCulture);
        }
    }
    
    public static string macknown {
        get {
            return ResourceManager.GetString("macknown", resourceCulture);
        }
    }
    
    public static string mackorda {
        get {
            return ResourceManager.GetString("mackorda", resourceCulture);
        }
    }
    
    public static string maclachlan {
        get {
            return ResourceManager.GetString("maclachlan", resourceCulture);
        }
    }
    
    public static string maclachlane {
        get {
            return ResourceManager.GetString("maclachlane", resourceCulture);
        }
    }
    
    public static string maclain {
        get {
            return ResourceManager.GetString("maclain", resourceCulture);
        }
    }
    
    public static string maclaine {
        get {
            return ResourceManager.GetString("maclaine", resourceCulture);
        }
    }
    
    public static string maclamb {
        get {
            return ResourceManager.GetString("maclamb", resourceCulture);
        }
    }
    
    public static string maclamore {
        get {
            return ResourceManager.GetString("maclamore", resourceCulture);
        }
    }
    
    public static string maclane {
        get {
            return ResourceManager.GetString("maclane", resourceCulture);
        }
    }
    
    public static string maclaren {
        get {
            return ResourceManager.GetString("maclaren", resourceCulture);
        }
    }
    
    public static string maclauchlan {
        get {
            return ResourceManager.GetString("maclauchlan", resourceCulture);
        }
    }
    
    public static string maclauchlane {
        get {
            return ResourceManager.GetString("maclauchlane", resourceCulture);
        }
    }
    
    public static string maclaughlan {
        get {
            return ResourceManager.GetString("maclaughlan", resourceCulture);
        }
    }
    
    public static string maclaughlen {
        get {
            return ResourceManager.GetString("maclaughlen", resourceCulture);
        }
    }
    
    public static string maclaughlin {
        get {
            return ResourceManager.GetString("maclaughlin", resourceCulture);
        }
    }
    
    public static string maclaurin {
        get {
            return ResourceManager.GetString("maclaurin", resourceCulture);
        }
    }
    
    public static string maclea {
        get {
            return ResourceManager.GetString("maclea", resourceCulture);
        }
    }
    
    public static string maclean {
        get {
            return ResourceManager.GetString("maclean", resourceCulture);
        }
    }
    
    public static string maclearen {
        get {
            return ResourceManager.GetString("maclearen", resourceCulture);
        }
    }
    
    public static string macleay {
        get {
            return ResourceManager.GetString("macleay", resourceCulture);
        }
    }
    
    public static string maclelan {
        get {
            return ResourceManager.GetString("maclelan", resourceCulture);
        }
    }
    
    public static string maclellan {
        get {
            return ResourceManager.GetString("maclellan", resourceCulture);
        }
    }
    
    public static string maclennan {
        get {
            return ResourceManager.GetString("maclennan", resourceCulture);
        }
    }
    
    public static string macleod {
        get {
            return ResourceManager.GetString("macleod", resourceCulture);
        }
    }
    
    public static string maclochlainn {
        get {
            return ResourceManager.GetString("maclochlainn", resourceCulture);
        }
    }
    
    public static string macloughlin {
        get {
            return ResourceManager.GetString("macloughlin", resourceCulture);
        }
    }
    
    public static string macmahan {
        get {
            return ResourceManager.GetString("macmahan", resourceCulture);
        }
    }
    
    public static string macmahon {
        get {
            return ResourceManager.GetString("macmahon", resourceCulture);
        }
    }
    
    public static string macmanus {
        get {
            return ResourceManager.GetString("macmanus", resourceCulture);
        }
    }
    
    public static string macmartin {
        get {
            return ResourceManager.GetString("macmartin", resourceCulture);
        }
    }
    
    public static string macmaster {
        get {
            return ResourceManager.GetString("macmaster", resourceCulture);
        }
    }
    
    public static string macmasters {
        get {
            return ResourceManager.GetString("macmasters", resourceCulture);
        }
    }
    
    public static string macmath {
        get {
            return ResourceManager.GetString("macmath", resourceCulture);
        }
    }
    
    public static string macmathon {
        get {
            return ResourceManager.GetString("macmathon", resourceCulture);
        }
    }
    
    public static string macmhathain {
        get {
            return ResourceManager.GetString("macmhathain", resourceCulture);
        }
    }
    
    public static string macmillan {
        get {
            return ResourceManager.GetString("macmillan", resourceCulture);
        }
    }
    
    public static string macmillen {
        get {
            return ResourceManager.GetString("macmillen", resourceCulture);
        }
    }
    
    public static string macmillian {
        get {
            return ResourceManager.GetString("macmillian", resourceCulture);
        }
    }
    
    public static string macmullan {
        get {
            return ResourceManager.GetString("macmullan", resourceCulture);
        }
    }
    
    public static string macmullin {
        get {
            return ResourceManager.GetString("macmullin", resourceCulture);
        }
    }
    
    public static string macmurchadha {
        get {
            return ResourceManager.GetString("macmurchadha", resourceCulture);
        }
    }
    
    public static string macmurrough {
        get {
            return ResourceManager.GetString("macmurrough", resourceCulture);
        }
    }
    
    public static string macmurtrie {
        get {
            return ResourceManager.GetString("macmurtrie", resourceCulture);
        }
    }
    
    public static string macmurtry {
        get {
            return ResourceManager.GetString("macmurtry", resourceCulture);
        }
    }
    
    public static string macnachten {
        get {
            return ResourceManager.GetString("macnachten", resourceCulture);
        }
    }
    
    public static string macnair {
        get {
            return ResourceManager.GetString("macnair", resourceCulture);
        }
    }
    
    public static string macnamara {
        get {
            return ResourceManager.GetString("macnamara", resourceCulture);
        }
    }
    
    public static string macnaughton {
        get {
            return ResourceManager.GetString("macnaughton", resourceCulture);
        }
    }
    
    public static string macneil {
        get {
            return ResourceManager.GetString("macneil", resourceCulture);
        }
    }
    
    public static string macneill {
        get {
            return ResourceManager.GetString("macneill", resourceCulture);
        }
    }
    
    public static string macnichol {
        get {
            return ResourceManager.GetString("macnichol", resourceCulture);
        }
    }
    
    public static string macnickle {
        get {
            return ResourceManager.GetString("macnickle", resourceCulture);
        }
    }
    
    public static string macnicol {
        get {
            return ResourceManager.GetString("macnicol", resourceCulture);
        }
    }
    
    public static string macnown {
        get {
            return ResourceManager.GetString("macnown", resourceCulture);
        }
    }
    
    public static string maconlea {
        get {
            return ResourceManager.GetString("maconlea", resourceCulture);
        }
    }
    
    public static string macoric {
        get {
            return ResourceManager.GetString("macoric", resourceCulture);
        }
    }
    
    public static string macowen {
        get {
            return ResourceManager.GetString("macowen", resourceCulture);
        }
    }
    
    public static string macparlain {
        get {
            return ResourceManager.GetString("macparlain", resourceCulture);
        }
    }
    
    public static string macparlan {
        get {
            return ResourceManager.GetString("macparlan", resourceCulture);
        }
    }
    
    public static string macpeters {
        get {
            return ResourceManager.GetString("macpeters", resourceCulture);
        }
    }
    
    public static string macphedron {
        get {
            return ResourceManager.GetString("macphedron", resourceCulture);
        }
    }
    
    public static string macphie {
        get {
            return ResourceManager.GetString("macphie", resourceCulture);
        }
    }
    
    public static string macphun {
        get {
            return ResourceManager.GetString("macphun", resourceCulture);
        }
    }
    
    public static string macqueen {
        get {
            return ResourceManager.GetString("macqueen", resourceCulture);
        }
    }
    
    public static string macqueene {
        get {
            return ResourceManager.GetString("macqueene", resourceCulture);
        }
    }
    
    public static string macquilkan {
        get {
            return ResourceManager.GetString("macquilkan", resourceCulture);
        }
    }
    
    public static string macquinn {
        get {
            return ResourceManager.GetString("macquinn", resourceCulture);
        }
    }
    
    public static string macquire {
        get {
            return ResourceManager.GetString("macquire", resourceCulture);
        }
    }
    
    public static string macquiston {
        get {
            return ResourceManager.GetString("macquiston", resourceCulture);
        }
    }
    
    public static string macrae {
        get {
            return ResourceManager.GetString("macrae", resourceCulture);
        }
    }
    
    public static string macranald {
        get {
            return ResourceManager.GetString("macranald", resourceCulture);
        }
    }
    
    public static string macrannald {
        get {
            return ResourceManager.GetString("macrannald", resourceCulture);
        }
    }
    
    public static string macreynold {
        get {
            return ResourceManager.GetString("macreynold", resourceCulture);
        }
    }
    
    public static string macreynolds {
        get {
            return ResourceManager.GetString("macreynolds", resourceCulture);
        }
    }
    
    public static string macseain {
        get {
            return ResourceManager.GetString("macseain", resourceCulture);
        }
    }
    
    public static string macseney {
        get {
            return ResourceManager.GetString("macseney", resourceCulture);
        }
    }
    
    public static string macsimi {
        get {
            return ResourceManager.GetString("macsimi", resourceCulture);
        }
    }
    
    public static string macsum {
        get {
            return ResourceManager.GetString("macsum", resourceCulture);
        }
    }
    
    public static string mactaggart {
        get {
            return ResourceManager.GetString("mactaggart", resourceCulture);
        }
    }
    
    public static string mactamais {
        get {
            return ResourceManager.GetString("mactamais", resourceCulture);
        }
    }
    
    public static string mactamhais {
        get {
            return ResourceManager.GetString("mactamhais", resourceCulture);
        }
    }
    
    public static string mactavis {
        get {
            return ResourceManager.GetString("mactavis", resourceCulture);
        }
    }
    
    public static string mactavish {
        get {
            return ResourceManager.GetString("mactavish", resourceCulture);
        }
    }
    
    public static string mactaylor {
        get {
            return ResourceManager.GetString("mactaylor", resourceCulture);
        }
    }
    
    public static string macthomas {
        get {
            return ResourceManager.GetString("macthomas", resourceCulture);
        }
    }
    
    public static string mactiernan {
        get {
            return ResourceManager.GetString("mactiernan", resourceCulture);
        }
    }
    
    public static string mactighe {
        get {
            return ResourceManager.GetString("mactighe", resourceCulture);
        }
    }
    
    public static string mactighernan {
        get {
            return ResourceManager.GetString("mactighernan", resourceCulture);
        }
    }
    
    public static string macvean {
        get {
            return ResourceManager.GetString("macvean", resourceCulture);
        }
    }
    
    public static string macvee {
        get {
            return ResourceManager.GetString("macvee", resourceCulture);
        }
    }
    
    public static string macwatt {
        get {
            return ResourceManager.GetString("macwatt", resourceCulture);
        }
    }
    
    public static string macwattie {
        get {
            return ResourceManager.GetString("macwattie", resourceCulture);
        }
    }
    
    public static string macwhorter {
        get {
            return ResourceManager.GetString("macwhorter", resourceCulture);
        }
    }
    
    public static string macwilliam {
        get {
            return ResourceManager.GetString("macwilliam", resourceCulture);
        }
    }
    
    public static string macwilliams {
        get {
            return ResourceManager.GetString("macwilliams", resourceCulture);
        }
    }
    
    public static string maghan {
        get {
            return ResourceManager.GetString("maghan", resourceCulture);
        }
    }
    
    public static string magin {
        get {
            return ResourceManager.GetString("magin", resourceCulture);
        }
    }
    
    public static string magruther {
        get {
            return ResourceManager.GetString("magruther", resourceCulture);
        }
    }
    
    public static string makmillan {
        get {
            return ResourceManager.GetString("makmillan", resourceCulture);
        }
    }
    
    public static string makmillen {
        get {
            return ResourceManager.GetString("makmillen", resourceCulture);
        }
    }
    
    public static string maquire {
        get {
            return ResourceManager.GetString("maquire", resourceCulture);
        }
    }
    
    public static string mc_allister {
        get {
            return ResourceManager.GetString("mc_allister", resourceCulture);
        }
    }
    
    public static string mc_cain {
        get {
            return ResourceManager.GetString("mc_cain", resourceCulture);
        }
    }
    
    public static string mc_carrick {
        get {
            return ResourceManager.GetString("mc_carrick", resourceCulture);
        }
    }
    
    public static string mc_clancy {
        get {
            return ResourceManager.GetString("mc_clancy", resourceCulture);
        }
    }
    
    public static string mc_coitir {
        get {
            return ResourceManager.GetString("mc_coitir", resourceCulture);
        }
    }
    
    public static string mc_cracken {
        get {
            return ResourceManager.GetString("mc_cracken", resourceCulture);
        }
    }
    
    public static string mc_daniel {
        get {
            return ResourceManager.GetString("mc_daniel", resourceCulture);
        }
    }
    
    public static string mc_donald {
        get {
            return ResourceManager.GetString("mc_donald", resourceCulture);
        }
    }
    
    public static string mc_eachern {
        get {
            return ResourceManager.GetString("mc_eachern", resourceCulture);
        }
    }
    
    public static string mc_ginley {
        get {
            return ResourceManager.GetString("mc_ginley", resourceCulture);
        }
    }
    
    public static string mc_innes {
        get {
            return ResourceManager.GetString("mc_innes", resourceCulture);
        }
    }
    
    public static string mc_intyre {
        get {
            return ResourceManager.GetString("mc_intyre", resourceCulture);
        }
    }
    
    public static string mc_kenna {
        get {
            return ResourceManager.GetString("mc_kenna", resourceCulture);
        }
    }
    
    public static string mc_lain {
        get {
            return ResourceManager.GetString("mc_lain", resourceCulture);
        }
    }
    
    public static string mc_neil {
        get {
            return ResourceManager.GetString("mc_neil", resourceCulture);
        }
    }
    
    public static string mc_neill {
        get {
            return ResourceManager.GetString("mc_neill", resourceCulture);
        }
    }
    
    public static string mc_pike {
        get {
            return ResourceManager.GetString("mc_pike", resourceCulture);
        }
    }
    
    public static string mc_wherter {
        get {
            return ResourceManager.GetString("mc_wherter", resourceCulture);
        }
    }
    
    public static string mc9candless {
        get {
            return ResourceManager.GetString("mc9candless", resourceCulture);
        }
    }
    
    public static string mc9canlis {
        get {
            return ResourceManager.GetString("mc9canlis", resourceCulture);
        }
    }
    
    public static string mcabee {
        get {
            return ResourceManager.GetString("mcabee", resourceCulture);
        }
    }
    
    public static string mcadam {
        get {
            return ResourceManager.GetString("mcadam", resourceCulture);
        }
    }
    
    public static string mcadam1 {
        get {
            return ResourceManager.GetString("mcadam1", resourceCulture);
        }
    }
    
    public static string mcadams {
        get {
            return ResourceManager.GetString("mcadams", resourceCulture);
        }
    }
    
    public static string mcaddam {
        get {
            return ResourceManager.GetString("mcaddam", resourceCulture);
        }
    }
    
    public static string mcaddame {
        get {
            return ResourceManager.GetString("mcaddame", resourceCulture);
        }
    }
    
    public static string mcafee {
        get {
            return ResourceManager.GetString("mcafee", resourceCulture);
        }
    }
    
    public static string mcalaster {
        get {
            return ResourceManager.GetString("mcalaster", resourceCulture);
        }
    }
    
    public static string mcalester {
        get {
            return ResourceManager.GetString("mcalester", resourceCulture);
        }
    }
    
    public static string mcalister {
        get {
            return ResourceManager.GetString("mcalister", resourceCulture);
        }
    }
    
    public static string mcallaster {
        get {
            return ResourceManager.GetString("mcallaster", resourceCulture);
        }
    }
    
    public static string mcallester {
        get {
            return ResourceManager.GetString("mcallester", resourceCulture);
        }
    }
    
    public static string mcallister {
        get {
            return ResourceManager.GetString("mcallister", resourceCulture);
        }
    }
    
    public static string mcallistera {
        get {
            return ResourceManager.GetString("mcallistera", resourceCulture);
        }
    }
    
    public static string mcally {
        get {
            return ResourceManager.GetString("mcally", resourceCulture);
        }
    }
    
    public static string mcalpin {
        get {
            return ResourceManager.GetString("mcalpin", resourceCulture);
        }
    }
    
    public static string mcalpine {
        get {
            return ResourceManager.GetString("mcalpine", resourceCulture);
        }
    }
    
    public static string mcanair {
        get {
            return ResourceManager.GetString("mcanair", resourceCulture);
        }
    }
    
    public static string mcanaley {
        get {
            return ResourceManager.GetString("mcanaley", resourceCulture);
        }
    }
    
    public static string mcanally {
        get {
            return ResourceManager.GetString("mcanally", resourceCulture);
        }
    }
    
    public static string mcanaly {
        get {
            return ResourceManager.GetString("mcanaly", resourceCulture);
        }
    }
    
    public static string mcandrew {
        get {
            return ResourceManager.GetString("mcandrew", resourceCulture);
        }
    }
    
    public static string mcanear {
        get {
            return ResourceManager.GetString("mcanear", resourceCulture);
        }
    }
    
    public static string mcaneer {
        get {
            return ResourceManager.GetString("mcaneer", resourceCulture);
        }
    }
    
    public static string mcanelly {
        get {
            return ResourceManager.GetString("mcanelly", resourceCulture);
        }
    }
    
    public static string mcangus {
        get {
            return ResourceManager.GetString("mcangus", resourceCulture);
        }
    }
    
    public static string mcannalley {
        get {
            return ResourceManager.GetString("mcannalley", resourceCulture);
        }
    }
    
    public static string mcaphee {
        get {
            return ResourceManager.GetString("mcaphee", resourceCulture);
        }
    }
    
    public static string mcardle {
        get {
            return ResourceManager.GetString("mcardle", resourceCulture);
        }
    }
    
    public static string mcarter {
        get {
            return ResourceManager.GetString("mcarter", resourceCulture);
        }
    }
    
    public static string mcarthur {
        get {
            return ResourceManager.GetString("mcarthur", resourceCulture);
        }
    }
    
    public static string mcatee {
        get {
            return ResourceManager.GetString("mcatee", resourceCulture);
        }
    }
    
    public static string mcaulay {
        get {
            return ResourceManager.GetString("mcaulay", resourceCulture);
        }
    }
    
    public static string mcaule {
        get {
            return ResourceManager.GetString("mcaule", resourceCulture);
        }
    }
    
    public static string mcauley {
        get {
            return ResourceManager.GetString("mcauley", resourceCulture);
        }
    }
    
    public static string mcbean {
        get {
            return ResourceManager.GetString("mcbean", resourceCulture);
        }
    }
    
    public static string mcbee {
        get {
            return ResourceManager.GetString("mcbee", resourceCulture);
        }
    }
    
    public static string mcbride {
        get {
            return ResourceManager.GetString("mcbride", resourceCulture);
        }
    }
    
    public static string mcbryde {
        get {
            return ResourceManager.GetString("mcbryde", resourceCulture);
        }
    }
    
    public static string mccabe {
        get {
            return ResourceManager.GetString("mccabe", resourceCulture);
        }
    }
    
    public static string mccadam {
        get {
            return ResourceManager.GetString("mccadam", resourceCulture);
        }
    }
    
    public static string mccadams {
        get {
            return ResourceManager.GetString("mccadams", resourceCulture);
        }
    }
    
    public static string mccaddam {
        get {
            return ResourceManager.GetString("mccaddam", resourceCulture);
        }
    }
    
    public static string mccaddan {
        get {
            return ResourceManager.GetString("mccaddan", resourceCulture);
        }
    }
    
    public static string mccaddon {
        get {
            return ResourceManager.GetString("mccaddon", resourceCulture);
        }
    }
    
    public static string mccadon {
        get {
            return ResourceManager.GetString("mccadon", resourceCulture);
        }
    }
    
    public static string mccahan {
        get {
            return ResourceManager.GetString("mccahan", resourceCulture);
        }
    }
    
    public static string mccain {
        get {
            return ResourceManager.GetString("mccain", resourceCulture);
        }
    }
    
    public static string mccaine {
        get {
            return ResourceManager.GetString("mccaine", resourceCulture);
        }
    }
    
    public static string mccal {
        get {
            return ResourceManager.GetString("mccal", resourceCulture);
        }
    }
    
    public static string mccaleb {
        get {
            return ResourceManager.GetString("mccaleb", resourceCulture);
        }
    }
    
    public static string mccalester {
        get {
            return ResourceManager.GetString("mccalester", resourceCulture);
        }
    }
    
    public static string mccalib {
        get {
            return ResourceManager.GetString("mccalib", resourceCulture);
        }
    }
    
    public static string mccalip {
        get {
            return ResourceManager.GetString("mccalip", resourceCulture);
        }
    }
    
    public static string mccalister {
        get {
            return ResourceManager.GetString("mccalister", resourceCulture);
        }
    }
    
    public static string mccall {
        get {
            return ResourceManager.GetString("mccall", resourceCulture);
        }
    }
    
    public static string mccallester {
        get {
            return ResourceManager.GetString("mccallester", resourceCulture);
        }
    }
    
    public static string mccalley {
        get {
            return ResourceManager.GetString("mccalley", resourceCulture);
        }
    }
    
    public static string mccallister {
        get {
            return ResourceManager.GetString("mccallister", resourceCulture);
        }
    }
    
    public static string mccallum {
        get {
            return ResourceManager.GetString("mccallum", resourceCulture);
        }
    }
    
    public static string mccally {
        get {
            return ResourceManager.GetString("mccally", resourceCulture);
        }
    }
    
    public static string mccamey {
        get {
            return ResourceManager.GetString("mccamey", resourceCulture);
        }
    }
    
    public static string mccampbell {
        get {
            return ResourceManager.GetString("mccampbell", resourceCulture);
        }
    }
    
    public static string mccamy {
        get {
            return ResourceManager.GetString("mccamy", resourceCulture);
        }
    }
    
    public static string mccann {
        get {
            return ResourceManager.GetString("mccann", resourceCulture);
        }
    }
    
    public static string mccarmack {
        get {
            return ResourceManager.GetString("mccarmack", resourceCulture);
        }
    }
    
    public static string mccarrick {
        get {
            return ResourceManager.GetString("mccarrick", resourceCulture);
        }
    }
    
    public static string mccarten {
        get {
            return ResourceManager.GetString("mccarten", resourceCulture);
        }
    }
    
    public static string mccarter {
        get {
            return ResourceManager.GetString("mccarter", resourceCulture);
        }
    }
    
    public static string mccartha {
        get {
            return ResourceManager.GetString("mccartha", resourceCulture);
        }
    }
    
    public static string mccarthey {
        get {
            return ResourceManager.GetString("mccarthey", resourceCulture);
        }
    }
    
    public static string mccarthy {
        get {
            return ResourceManager.GetString("mccarthy", resourceCulture);
        }
    }
    
    public static string mccartie {
        get {
            return ResourceManager.GetString("mccartie", resourceCulture);
        }
    }
    
    public static string mccartney {
        get {
            return ResourceManager.GetString("mccartney", resourceCulture);
        }
    }
    
    public static string mccarty {
        get {
            return ResourceManager.GetString("mccarty", resourceCulture);
        }
    }
    
    public static string mccaskill {
        get {
            return ResourceManager.GetString("mccaskill", resourceCulture);
        }
    }
    
    public static string mccatháin {
        get {
            return ResourceManager.GetString("mccatháin", resourceCulture);
        }
    }
    
    public static string mccathren {
        get {
            return ResourceManager.GetString("mccathren", resourceCulture);
        }
    }
    
    public static string mccaughan {
        get {
            return ResourceManager.GetString("mccaughan", resourceCulture);
        }
    }
    
    public static string mccaul {
        get {
            return ResourceManager.GetString("mccaul", resourceCulture);
        }
    }
    
    public static string mccaulay {
        get {
            return ResourceManager.GetString("mccaulay", resourceCulture);
        }
    }
    
    public static string mccauley {
        get {
            return ResourceManager.GetString("mccauley", resourceCulture);
        }
    }
    
    public static string mccauly {
        get {
            return ResourceManager.GetString("mccauly", resourceCulture);
        }
    }
    
    public static string mccaw {
        get {
            return ResourceManager.GetString("mccaw", resourceCulture);
        }
    }
    
    public static string mccawley {
        get {
            return ResourceManager.GetString("mccawley", resourceCulture);
        }
    }
    
    public static string mcceney {
        get {
            return ResourceManager.GetString("mcceney", resourceCulture);
        }
    }
    
    public static string mcchristian {
        get {
            return ResourceManager.GetString("mcchristian", resourceCulture);
        }
    }
    
    public static string mcchriston {
        get {
            return ResourceManager.GetString("mcchriston", resourceCulture);
        }
    }
    
    public static string mcclain {
        get {
            return ResourceManager.GetString("mcclain", resourceCulture);
        }
    }
    
    public static string mcclaine {
        get {
            return ResourceManager.GetString("mcclaine", resourceCulture);
        }
    }
    
    public static string mcclam {
        get {
            return ResourceManager.GetString("mcclam", resourceCulture);
        }
    }
    
    public static string mcclanaghan {
        get {
            return ResourceManager.GetString("mcclanaghan", resourceCulture);
        }
    }
    
    public static string mcclanahan {
        get {
            return ResourceManager.GetString("mcclanahan", resourceCulture);
        }
    }
    
    public static string mcclancy {
        get {
            return ResourceManager.GetString("mcclancy", resourceCulture);
        }
    }
    
    public static string mcclane {
        get {
            return ResourceManager.GetString("mcclane", resourceCulture);
        }
    }
    
    public static string mcclannahan {
        get {
            return ResourceManager.GetString("mcclannahan", resourceCulture);
        }
    }
    
    public static string mcclaren {
        get {
            return ResourceManager.GetString("mcclaren", resourceCulture);
        }
    }
    
    public static string mcclarin {
        get {
            return ResourceManager.GetString("mcclarin", resourceCulture);
        }
    }
    
    public static string mcclay {
        get {
            return ResourceManager.GetString("mcclay", resourceCulture);
        }
    }
    
    public static string mcclayrin {
        get {
            return ResourceManager.GetString("mcclayrin", resourceCulture);
        }
    }
    
    public static string mcclean {
        get {
            return ResourceManager.GetString("mcclean", resourceCulture);
        }
    }
    
    public static string mcclearin {
        get {
            return ResourceManager.GetString("mcclearin", resourceCulture);
        }
    }
    
    public static string mccleester {
        get {
            return ResourceManager.GetString("mccleester", resourceCulture);
        }
    }
    
    public static string mcclelan {
        get {
            return ResourceManager.GetString("mcclelan", resourceCulture);
        }
    }
    
    public static string mccleland {
        get {
            return ResourceManager.GetString("mccleland", resourceCulture);
        }
    }
    
    public static string mcclellan {
        get {
            return ResourceManager.GetString("mcclellan", resourceCulture);
        }
    }
    
    public static string mcclelland {
        get {
            return ResourceManager.GetString("mcclelland", resourceCulture);
        }
    }
    
    public static string mcclenahan {
        get {
            return ResourceManager.GetString("mcclenahan", resourceCulture);
        }
    }
    
    public static string mcclendon {
        get {
            return ResourceManager.GetString("mcclendon", resourceCulture);
        }
    }
    
    public static string mcclenehan {
        get {
            return ResourceManager.GetString("mcclenehan", resourceCulture);
        }
    }
    
    public static string mcclenny {
        get {
            return ResourceManager.GetString("mcclenny", resourceCulture);
        }
    }
    
    public static string mcclerin {
        get {
            return ResourceManager.GetString("mcclerin", resourceCulture);
        }
    }
    
    public static string mcclerrin {
        get {
            return ResourceManager.GetString("mcclerrin", resourceCulture);
        }
    }
    
    public static string mcclin {
        get {
            return ResourceManager.GetString("mcclin", resourceCulture);
        }
    }
    
    public static string mccloskey {
        get {
            return ResourceManager.GetString("mccloskey", resourceCulture);
        }
    }
    
    public static string mccloud {
        get {
            return ResourceManager.GetString("mccloud", resourceCulture);
        }
    }
    
    public static string mcclung {
        get {
            return ResourceManager.GetString("mcclung", resourceCulture);
        }
    }
    
    public static string mcclure {
        get {
            return ResourceManager.GetString("mcclure", resourceCulture);
        }
    }
    
    public static string mccoin {
        get {
            return ResourceManager.GetString("mccoin", resourceCulture);
        }
    }
    
    public static string mccole {
        get {
            return ResourceManager.GetString("mccole", resourceCulture);
        }
    }
    
    public static string mccolgan {
        get {
            return ResourceManager.GetString("mccolgan", resourceCulture);
        }
    }
    
    public static string mccolister {
        get {
            return ResourceManager.GetString("mccolister", resourceCulture);
        }
    }
    
    public static string mccoll {
        get {
            return ResourceManager.GetString("mccoll", resourceCulture);
        }
    }
    
    public static string mccollester {
        get {
            return ResourceManager.GetString("mccollester", resourceCulture);
        }
    }
    
    public static string mccolley {
        get {
            return ResourceManager.GetString("mccolley", resourceCulture);
        }
    }
    
    public static string mccollister {
        get {
            return ResourceManager.GetString("mccollister", resourceCulture);
        }
    }
    
    public static string mccolly {
        get {
            return ResourceManager.GetString("mccolly", resourceCulture);
        }
    }
    
    public static string mccomas {
        get {
            return ResourceManager.GetString("mccomas", resourceCulture);
        }
    }
    
    public static string mccomb {
        get {
            return ResourceManager.GetString("mccomb", resourceCulture);
        }
    }
    
    public static string mcconal {
        get {
            return ResourceManager.GetString("mcconal", resourceCulture);
        }
    }
    
    public static string mcconchie {
        get {
            return ResourceManager.GetString("mcconchie", resourceCulture);
        }
    }
    
    public static string mcconel {
        get {
            return ResourceManager.GetString("mcconel", resourceCulture);
        }
    }
    
    public static string mcconell {
        get {
            return ResourceManager.GetString("mcconell", resourceCulture);
        }
    }
    
    public static string mcconiel {
        get {
            return ResourceManager.GetString("mcconiel", resourceCulture);
        }
    }
    
    public static string mcconley {
        get {
            return ResourceManager.GetString("mcconley", resourceCulture);
        }
    }
    
    public static string mcconmara {
        get {
            return ResourceManager.GetString("mcconmara", resourceCulture);
        }
    }
    
    public static string mcconnal {
        get {
            return ResourceManager.GetString("mcconnal", resourceCulture);
        }
    }
    
    public static string mcconnell {
        get {
            return ResourceManager.GetString("mcconnell", resourceCulture);
        }
    }
    
    public static string mccool {
        get {
            return ResourceManager.GetString("mccool", resourceCulture);
        }
    }
    
    public static string mccooley {
        get {
            return ResourceManager.GetString("mccooley", resourceCulture);
        }
    }
    
    public static string mccoon {
        get {
            return ResourceManager.GetString("mccoon", resourceCulture);
        }
    }
    
    public static string mccord {
        get {
            return ResourceManager.GetString("mccord", resourceCulture);
        }
    }
    
    public static string mccormac {
        get {
            return ResourceManager.GetString("mccormac", resourceCulture);
        }
    }
    
    public static string mccormack {
        get {
            return ResourceManager.GetString("mccormack", resourceCulture);
        }
    }
    
    public static string mccormic {
        get {
            return ResourceManager.GetString("mccormic", resourceCulture);
        }
    }
    
    public static string mccormick {
        get {
            return ResourceManager.GetString("mccormick", resourceCulture);
        }
    }
    
    public static string mccoun {
        get {
            return ResourceManager.GetString("mccoun", resourceCulture);
        }
    }
    
    public static string mccourt {
        get {
            return ResourceManager.GetString("mccourt", resourceCulture);
        }
    }
    
    public static string mccoutney {
        get {
            return ResourceManager.GetString("mccoutney", resourceCulture);
        }
    }
    
    public static string mccowan {
        get {
            return ResourceManager.GetString("mccowan", resourceCulture);
        }
    }
    
    public static string mccowen {
        get {
            return ResourceManager.GetString("mccowen", resourceCulture);
        }
    }
    
    public static string mccowin {
        get {
            return ResourceManager.GetString("mccowin", resourceCulture);
        }
    }
    
    public static string mccown {
        get {
            return ResourceManager.GetString("mccown", resourceCulture);
        }
    }
    
    public static string mccowne {
        get {
            return ResourceManager.GetString("mccowne", resourceCulture);
        }
    }
    
    public static string mccoy {
        get {
            return ResourceManager.GetString("mccoy", resourceCulture);
        }
    }
    
    public static string mccracken {
        get {
            return ResourceManager.GetString("mccracken", resourceCulture);
        }
    }
    
    public static string mccrackin {
        get {
            return ResourceManager.GetString("mccrackin", resourceCulture);
        }
    }
    
    public static string mccrae {
        get {
            return ResourceManager.GetString("mccrae", resourceCulture);
        }
    }
    
    public static string mccrain {
        get {
            return ResourceManager.GetString("mccrain", resourceCulture);
        }
    }
    
    public static string mccraine {
        get {
            return ResourceManager.GetString("mccraine", resourceCulture);
        }
    }
    
    public static string mccraken {
        get {
            return ResourceManager.GetString("mccraken", resourceCulture);
        }
    }
    
    public static string mccranie {
        get {
            return ResourceManager.GetString("mccranie", resourceCulture);
        }
    }
    
    public static string mccrary {
        get {
            return ResourceManager.GetString("mccrary", resourceCulture);
        }
    }
    
    public static string mccraw {
        get {
            return ResourceManager.GetString("mccraw", resourceCulture);
        }
    }
    
    public static string mccray {
        get {
            return ResourceManager.GetString("mccray", resourceCulture);
        }
    }
    
    public static string mccrea {
        get {
            return ResourceManager.GetString("mccrea", resourceCulture);
        }
    }
    
    public static string mccreary {
        get {
            return ResourceManager.GetString("mccreary", resourceCulture);
        }
    }
    
    public static string mccree {
        get {
            return ResourceManager.GetString("mccree", resourceCulture);
        }
    }
    
    public static string mccreghan {
        get {
            return ResourceManager.GetString("mccreghan", resourceCulture);
        }
    }
    
    public static string mccreight {
        get {
            return ResourceManager.GetString("mccreight", resourceCulture);
        }
    }
    
    public static string mccrekan {
        get {
            return ResourceManager.GetString("mccrekan", resourceCulture);
        }
    }
    
    public static string mccright {
        get {
            return ResourceManager.GetString("mccright", resourceCulture);
        }
    }
    
    public static string mccrite {
        get {
            return ResourceManager.GetString("mccrite", resourceCulture);
        }
    }
    
    public static string mccrodan {
        get {
            return ResourceManager.GetString("mccrodan", resourceCulture);
        }
    }
    
    public static string mccrory {
        get {
            return ResourceManager.GetString("mccrory", resourceCulture);
        }
    }
    
    public static string mccrudden {
        get {
            return ResourceManager.GetString("mccrudden", resourceCulture);
        }
    }
    
    public static string mccruden {
        get {
            return ResourceManager.GetString("mccruden", resourceCulture);
        }
    }
    
    public static string mccuistian {
        get {
            return ResourceManager.GetString("mccuistian", resourceCulture);
        }
    }
    
    public static string mccuistion {
        get {
            return ResourceManager.GetString("mccuistion", resourceCulture);
        }
    }
    
    public static string mccuiston {
        get {
            return ResourceManager.GetString("mccuiston", resourceCulture);
        }
    }
    
    public static string mcculley {
        get {
            return ResourceManager.GetString("mcculley", resourceCulture);
        }
    }
    
    public static string mccullie {
        get {
            return ResourceManager.GetString("mccullie", resourceCulture);
        }
    }
    
    public static string mcculloch {
        get {
            return ResourceManager.GetString("mcculloch", resourceCulture);
        }
    }
    
    public static string mccully {
        get {
            return ResourceManager.GetString("mccully", resourceCulture);
        }
    }
    
    public static string mccune {
        get {
            return ResourceManager.GetString("mccune", resourceCulture);
        }
    }
    
    public static string mccurdy {
        get {
            return ResourceManager.GetString("mccurdy", resourceCulture);
        }
    }
    
    public static string mccuric {
        get {
            return ResourceManager.GetString("mccuric", resourceCulture);
        }
    }
    
    public static string mccush {
        get {
            return ResourceManager.GetString("mccush", resourceCulture);
        }
    }
    
    public static string mccutchan {
        get {
            return ResourceManager.GetString("mccutchan", resourceCulture);
        }
    }
    
    public static string mccutchen {
        get {
            return ResourceManager.GetString("mccutchen", resourceCulture);
        }
    }
    
    public static string mccutcheon {
        get {
            return ResourceManager.GetString("mccutcheon", resourceCulture);
        }
    }
    
    public static string mccutchin {
        get {
            return ResourceManager.GetString("mccutchin", resourceCulture);
        }
    }
    
    public static string mcdade {
        get {
            return ResourceManager.GetString("mcdade", resourceCulture);
        }
    }
    
    public static string mcdaid {
        get {
            return ResourceManager.GetString("mcdaid", resourceCulture);
        }
    }
    
    public static string mcdanal {
        get {
            return ResourceManager.GetString("mcdanal", resourceCulture);
        }
    }
    
    public static string mcdanald {
        get {
            return ResourceManager.GetString("mcdanald", resourceCulture);
        }
    }
    
    public static string mcdanel {
        get {
            return ResourceManager.GetString("mcdanel", resourceCulture);
        }
    }
    
    public static string mcdaniell {
        get {
            return ResourceManager.GetString("mcdaniell", resourceCulture);
        }
    }
    
    public static string mcdaniels {
        get {
            return ResourceManager.GetString("mcdaniels", resourceCulture);
        }
    }
    
    public static string mcdanil {
        get {
            return ResourceManager.GetString("mcdanil", resourceCulture);
        }
    }
    
    public static string mcdannal {
        get {
            return ResourceManager.GetString("mcdannal", resourceCulture);
        }
    }
    
    public static string mcdanniel {
        get {
            return ResourceManager.GetString("mcdanniel", resourceCulture);
        }
    }
    
    public static string mcdanold {
        get {
            return ResourceManager.GetString("mcdanold", resourceCulture);
        }
    }
    
    public static string mcdavitt {
        get {
            return ResourceManager.GetString("mcdavitt", resourceCulture);
        }
    }
    
    public static string mcdeed {
        get {
            return ResourceManager.GetString("mcdeed", resourceCulture);
        }
    }
    
    public static string mcdermid {
        get {
            return ResourceManager.GetString("mcdermid", resourceCulture);
        }
    }
    
    public static string mcdermott {
        get {
            return ResourceManager.GetString("mcdermott", resourceCulture);
        }
    }
    
    public static string mcdevitt {
        get {
            return ResourceManager.GetString("mcdevitt", resourceCulture);
        }
    }
    
    public static string mcdiarmid {
        get {
            return ResourceManager.GetString("mcdiarmid", resourceCulture);
        }
    }
    
    public static string mcdiffie {
        get {
            return ResourceManager.GetString("mcdiffie", resourceCulture);
        }
    }
    
    public static string mcdill {
        get {
            return ResourceManager.GetString("mcdill", resourceCulture);
        }
    }
    
    public static string mcdole {
        get {
            return ResourceManager.GetString("mcdole", resourceCulture);
        }
    }
    
    public static string mcdonal {
        get {
            return ResourceManager.GetString("mcdonal", resourceCulture);
        }
    }
    
    public static string mcdonald {
        get {
            return ResourceManager.GetString("mcdonald", resourceCulture);
        }
    }
    
    public static string mcdonell {
        get {
            return ResourceManager.GetString("mcdonell", resourceCulture);
        }
    }
    
    public static string mcdonnel {
        get {
            return ResourceManager.GetString("mcdonnel", resourceCulture);
        }
    }
    
    public static string mcdougal {
        get {
            return ResourceManager.GetString("mcdougal", resourceCulture);
        }
    }
    
    public static string mcdougald {
        get {
            return ResourceManager.GetString("mcdougald", resourceCulture);
        }
    }
    
    public static string mcdougall {
        get {
            return ResourceManager.GetString("mcdougall", resourceCulture);
        }
    }
    
    public static string mcdowall {
        get {
            return ResourceManager.GetString("mcdowall", resourceCulture);
        }
    }
    
    public static string mcdowel {
        get {
            return ResourceManager.GetString("mcdowel", resourceCulture);
        }
    }
    
    public static string mcduff {
        get {
            return ResourceManager.GetString("mcduff", resourceCulture);
        }
    }
    
    public static string mcduffe {
        get {
            return ResourceManager.GetString("mcduffe", resourceCulture);
        }
    }
    
    public static string mcduffee {
        get {
            return ResourceManager.GetString("mcduffee", resourceCulture);
        }
    }
    
    public static string mcduffey {
        get {
            return ResourceManager.GetString("mcduffey", resourceCulture);
        }
    }
    
    public static string mcduffie {
        get {
            return ResourceManager.GetString("mcduffie", resourceCulture);
        }
    }
    
    public static string mcduffy {
        get {
            return ResourceManager.GetString("mcduffy", resourceCulture);
        }
    }
    
    public static string mceachain {
        get {
            return ResourceManager.GetString("mceachain", resourceCulture);
        }
    }
    
    public static string mceachan {
        get {
            return ResourceManager.GetString("mceachan", resourceCulture);
        }
    }
    
    public static string mceachern {
        get {
            return ResourceManager.GetString("mceachern", resourceCulture);
        }
    }
    
    public static string mcelgunn {
        get {
            return ResourceManager.GetString("mcelgunn", resourceCulture);
        }
    }
    
    public static string mcelroy {
        get {
            return ResourceManager.GetString("mcelroy", resourceCulture);
        }
    }
    
    public static string mcenally {
        get {
            return ResourceManager.GetString("mcenally", resourceCulture);
        }
    }
    
    public static string mcenerny {
        get {
            return ResourceManager.GetString("mcenerny", resourceCulture);
        }
    }
    
    public static string mcenery {
        get {
            return ResourceManager.GetString("mcenery", resourceCulture);
        }
    }
    
    public static string mcennier {
        get {
            return ResourceManager.GetString("mcennier", resourceCulture);
        }
    }
    
    public static string mcenree {
        get {
            return ResourceManager.GetString("mcenree", resourceCulture);
        }
    }
    
    public static string mceoin {
        get {
            return ResourceManager.GetString("mceoin", resourceCulture);
        }
    }
    
    public static string mcewan {
        get {
            return ResourceManager.GetString("mcewan", resourceCulture);
        }
    }
    
    public static string mcewen {
        get {
            return ResourceManager.GetString("mcewen", resourceCulture);
        }
    }
    
    public static string mcewing {
        get {
            return ResourceManager.GetString("mcewing", resourceCulture);
        }
    }
    
    public static string mcfadden {
        get {
            return ResourceManager.GetString("mcfadden", resourceCulture);
        }
    }
    
    public static string mcfaden {
        get {
            return ResourceManager.GetString("mcfaden", resourceCulture);
        }
    }
    
    public static string mcfarland {
        get {
            return ResourceManager.GetString("mcfarland", resourceCulture);
        }
    }
    
    public static string mcfarlin {
        get {
            return ResourceManager.GetString("mcfarlin", resourceCulture);
        }
    }
    
    public static string mcfarling {
        get {
            return ResourceManager.GetString("mcfarling", resourceCulture);
        }
    }
    
    public static string mcfeaters {
        get {
            return ResourceManager.GetString("mcfeaters", resourceCulture);
        }
    }
    
    public static string mcfeatures {
        get {
            return ResourceManager.GetString("mcfeatures", resourceCulture);
        }
    }
    
    public static string mcfee {
        get {
            return ResourceManager.GetString("mcfee", resourceCulture);
        }
    }
    
    public static string mcfeeters {
        get {
            return ResourceManager.GetString("mcfeeters", resourceCulture);
        }
    }
    
    public static string mcfie {
        get {
            return ResourceManager.GetString("mcfie", resourceCulture);
        }
    }
    
    public static string mcgahan {
        get {
            return ResourceManager.GetString("mcgahan", resourceCulture);
        }
    }
    
    public static string mcganagil {
        get {
            return ResourceManager.GetString("mcganagil", resourceCulture);
        }
    }
    
    public static string mcgaughan {
        get {
            return ResourceManager.GetString("mcgaughan", resourceCulture);
        }
    }
    
    public static string mcgaw {
        get {
            return ResourceManager.GetString("mcgaw", resourceCulture);
        }
    }
    
    public static string mcgay {
        get {
            return ResourceManager.GetString("mcgay", resourceCulture);
        }
    }
    
    public static string mcgee {
        get {
            return ResourceManager.GetString("mcgee", resourceCulture);
        }
    }
    
    public static string mcgeever {
        get {
            return ResourceManager.GetString("mcgeever", resourceCulture);
        }
    }
    
    public static string mcgehee {
        get {
            return ResourceManager.GetString("mcgehee", resourceCulture);
        }
    }
    
    public static string mcgeogh {
        get {
            return ResourceManager.GetString("mcgeogh", resourceCulture);
        }
    }
    
    public static string mcgeough {
        get {
            return ResourceManager.GetString("mcgeough", resourceCulture);
        }
    }
    
    public static string mcgergor {
        get {
            return ResourceManager.GetString("mcgergor", resourceCulture);
        }
    }
    
    public static string mcgettigan {
        get {
            return ResourceManager.GetString("mcgettigan", resourceCulture);
        }
    }
    
    public static string mcghan {
        get {
            return ResourceManager.GetString("mcghan", resourceCulture);
        }
    }
    
    public static string mcghee {
        get {
            return ResourceManager.GetString("mcghee", resourceCulture);
        }
    }
    
    public static string mcghehee {
        get {
            return ResourceManager.GetString("mcghehee", resourceCulture);
        }
    }
    
    public static string mcgie {
        get {
            return ResourceManager.GetString("mcgie", resourceCulture);
        }
    }
    
    public static string mcgill {
        get {
            return ResourceManager.GetString("mcgill", resourceCulture);
        }
    }
    
    public static string mcgin {
        get {
            return ResourceManager.GetString("mcgin", resourceCulture);
        }
    }
    
    public static string mcginley {
        get {
            return ResourceManager.GetString("mcginley", resourceCulture);
        }
    }
    
    public static string mcginn {
        get {
            return ResourceManager.GetString("mcginn", resourceCulture);
        }
    }
    
    public static string mcginnes {
        get {
            return ResourceManager.GetString("mcginnes", resourceCulture);
        }
    }
    
    public static string mcginness {
        get {
            return ResourceManager.GetString("mcginness", resourceCulture);
        }
    }
    
    public static string mcginnigle {
        get {
            return ResourceManager.GetString("mcginnigle", resourceCulture);
        }
    }
    
    public static string mcginnis {
        get {
            return ResourceManager.GetString("mcginnis", resourceCulture);
        }
    }
    
    public static string mcglaughlin {
        get {
            return ResourceManager.GetString("mcglaughlin", resourceCulture);
        }
    }
    
    public static string mcglin {
        get {
            return ResourceManager.GetString("mcglin", resourceCulture);
        }
    }
    
    public static string mcglothlin {
        get {
            return ResourceManager.GetString("mcglothlin", resourceCulture);
        }
    }
    
    public static string mcgmur {
        get {
            return ResourceManager.GetString("mcgmur", resourceCulture);
        }
    }
    
    public static string mcgoff {
        get {
            return ResourceManager.GetString("mcgoff", resourceCulture);
        }
    }
    
    public static string mcgoigle {
        get {
            return ResourceManager.GetString("mcgoigle", resourceCulture);
        }
    }
    
    public static string mcgonagill {
        get {
            return ResourceManager.GetString("mcgonagill", resourceCulture);
        }
    }
    
    public static string mcgonegle {
        get {
            return ResourceManager.GetString("mcgonegle", resourceCulture);
        }
    }
    
    public static string mcgonigal {
        get {
            return ResourceManager.GetString("mcgonigal", resourceCulture);
        }
    }
    
    public static string mcgonigle {
        get {
            return ResourceManager.GetString("mcgonigle", resourceCulture);
        }
    }
    
    public static string mcgonnagal {
        get {
            return ResourceManager.GetString("mcgonnagal", resourceCulture);
        }
    }
    
    public static string mcgonnagle {
        get {
            return ResourceManager.GetString("mcgonnagle", resourceCulture);
        }
    }
    
    public static string mcgonnigal {
        get {
            return ResourceManager.GetString("mcgonnigal", resourceCulture);
        }
    }
    
    public static string mcgonnigil {
        get {
            return ResourceManager.GetString("mcgonnigil", resourceCulture);
        }
    }
    
    public static string mcgonnogle {
        get {
            return ResourceManager.GetString("mcgonnogle", resourceCulture);
        }
    }
    
    public static string mcgough {
        get {
            return ResourceManager.GetString("mcgough", resourceCulture);
        }
    }
    
    public static string mcgoveran {
        get {
            return ResourceManager.GetString("mcgoveran", resourceCulture);
        }
    }
    
    public static string mcgovern {
        get {
            return ResourceManager.GetString("mcgovern", resourceCulture);
        }
    }
    
    public static string mcgowan {
        get {
            return ResourceManager.GetString("mcgowan", resourceCulture);
        }
    }
    
    public static string mcgowen {
        get {
            return ResourceManager.GetString("mcgowen", resourceCulture);
        }
    }
    
    public static string mcgowran {
        get {
            return ResourceManager.GetString("mcgowran", resourceCulture);
        }
    }
    
    public static string mcgrail {
        get {
            return ResourceManager.GetString("mcgrail", resourceCulture);
        }
    }
    
    public static string mcgrath {
        get {
            return ResourceManager.GetString("mcgrath", resourceCulture);
        }
    }
    
    public static string mcgraw {
        get {
            return ResourceManager.GetString("mcgraw", resourceCulture);
        }
    }
    
    public static string mcgreal {
        get {
            return ResourceManager.GetString("mcgreal", resourceCulture);
        }
    }
    
    public static string mcgreggor {
        get {
            return ResourceManager.GetString("mcgreggor", resourceCulture);
        }
    }
    
    public static string mcgregor {
        get {
            return ResourceManager.GetString("mcgregor", resourceCulture);
        }
    }
    
    public static string mcgriggor {
        get {
            return ResourceManager.GetString("mcgriggor", resourceCulture);
        }
    }
    
    public static string mcgrigor {
        get {
            return ResourceManager.GetString("mcgrigor", resourceCulture);
        }
    }
    
    public static string mcgruder {
        get {
            return ResourceManager.GetString("mcgruder", resourceCulture);
        }
    }
    
    public static string mcgruther {
        get {
            return ResourceManager.GetString("mcgruther", resourceCulture);
        }
    }
    
    public static string mcgue {
        get {
            return ResourceManager.GetString("mcgue", resourceCulture);
        }
    }
    
    public static string mcguffey {
        get {
            return ResourceManager.GetString("mcguffey", resourceCulture);
        }
    }
    
    public static string mcguffie {
        get {
            return ResourceManager.GetString("mcguffie", resourceCulture);
        }
    }
    
    public static string mcguier {
        get {
            return ResourceManager.GetString("mcguier", resourceCulture);
        }
    }
    
    public static string mcguigan {
        get {
            return ResourceManager.GetString("mcguigan", resourceCulture);
        }
    }
    
    public static string mcguin {
        get {
            return ResourceManager.GetString("mcguin", resourceCulture);
        }
    }
    
    public static string mcguire {
        get {
            return ResourceManager.GetString("mcguire", resourceCulture);
        }
    }
    
    public static string mcguirk {
        get {
            return ResourceManager.GetString("mcguirk", resourceCulture);
        }
    }
    
    public static string mcgully {
        get {
            return ResourceManager.GetString("mcgully", resourceCulture);
        }
    }
    
    public static string mcgunnegle {
        get {
            return ResourceManager.GetString("mcgunnegle", resourceCulture);
        }
    }
    
    public static string mcgunnigle {
        get {
            return ResourceManager.GetString("mcgunnigle", resourceCulture);
        }
    }
    
    public static string mcgurik {
        get {
            return ResourceManager.GetString("mcgurik", resourceCulture);
        }
    }
    
    public static string mcgurk {
        get {
            return ResourceManager.GetString("mcgurk", resourceCulture);
        }
    }
    
    public static string mcguyer {
        get {
            return ResourceManager.GetString("mcguyer", resourceCulture);
        }
    }
    
    public static string mcguyre {
        get {
            return ResourceManager.GetString("mcguyre", resourceCulture);
        }
    }
    
    public static string mcgwier {
        get {
            return ResourceManager.GetString("mcgwier", resourceCulture);
        }
    }
    
    public static string mcgwire {
        get {
            return ResourceManager.GetString("mcgwire", resourceCulture);
        }
    }
    
    public static string mchaley {
        get {
            return ResourceManager.GetString("mchaley", resourceCulture);
        }
    }
    
    public static string mchenry {
        get {
            return ResourceManager.GetString("mchenry", resourceCulture);
        }
    }
    
    public static string mciain {
        get {
            return ResourceManager.GetString("mciain", resourceCulture);
        }
    }
    
    public static string mcian {
        get {
            return ResourceManager.GetString("mcian", resourceCulture);
        }
    }
    
    public static string mcilmorrow {
        get {
            return ResourceManager.GetString("mcilmorrow", resourceCulture);
        }
    }
    
    public static string mcilreich {
        get {
            return ResourceManager.GetString("mcilreich", resourceCulture);
        }
    }
    
    public static string mcinair {
        get {
            return ResourceManager.GetString("mcinair", resourceCulture);
        }
    }
    
    public static string mcinally {
        get {
            return ResourceManager.GetString("mcinally", resourceCulture);
        }
    }
    
    public static string mcinearney {
        get {
            return ResourceManager.GetString("mcinearney", resourceCulture);
        }
    }
    
    public static string mcinerney {
        get {
            return ResourceManager.GetString("mcinerney", resourceCulture);
        }
    }
    
    public static string mcinerny {
        get {
            return ResourceManager.GetString("mcinerny", resourceCulture);
        }
    }
    
    public static string mcingvale {
        get {
            return ResourceManager.GetString("mcingvale", resourceCulture);
        }
    }
    
    public static string mcinis {
        get {
            return ResourceManager.GetString("mcinis", resourceCulture);
        }
    }
    
    public static string mcinish {
        get {
            return ResourceManager.GetString("mcinish", resourceCulture);
        }
    }
    
    public static string mcinnes {
        get {
            return ResourceManager.GetString("mcinnes", resourceCulture);
        }
    }
    
    public static string mcinnis {
        get {
            return ResourceManager.GetString("mcinnis", resourceCulture);
        }
    }
    
    public static string mcinnish {
        get {
            return ResourceManager.GetString("mcinnish", resourceCulture);
        }
    }
    
    public static string mcintosh {
        get {
            return ResourceManager.GetString("mcintosh", resourceCulture);
        }
    }
    
    public static string mcintyre {
        get {
            return ResourceManager.GetString("mcintyre", resourceCulture);
        }
    }
    
    public static string mcinvail {
        get {
            return ResourceManager.GetString("mcinvail", resourceCulture);
        }
    }
    
    public static string mcinvaill {
        get {
            return ResourceManager.GetString("mcinvaill", resourceCulture);
        }
    }
    
    public static string mcinvaille {
        get {
            return ResourceManager.GetString("mcinvaille", resourceCulture);
        }
    }
    
    public static string mcinvale {
        get {
            return ResourceManager.GetString("mcinvale", resourceCulture);
        }
    }
    
    public static string mcisaac {
        get {
            return ResourceManager.GetString("mcisaac", resourceCulture);
        }
    }
    
    public static string mciver {
        get {
            return ResourceManager.GetString("mciver", resourceCulture);
        }
    }
    
    public static string mckain {
        get {
            return ResourceManager.GetString("mckain", resourceCulture);
        }
    }
    
    public static string mckamey {
        get {
            return ResourceManager.GetString("mckamey", resourceCulture);
        }
    }
    
    public static string mckamy {
        get {
            return ResourceManager.GetString("mckamy", resourceCulture);
        }
    }
    
    public static string mckane {
        get {
            return ResourceManager.GetString("mckane", resourceCulture);
        }
    }
    
    public static string mckaughan {
        get {
            return ResourceManager.GetString("mckaughan", resourceCulture);
        }
    }
    
    public static string mckay {
        get {
            return ResourceManager.GetString("mckay", resourceCulture);
        }
    }
    
    public static string mckean {
        get {
            return ResourceManager.GetString("mckean", resourceCulture);
        }
    }
    
    public static string mckeane {
        get {
            return ResourceManager.GetString("mckeane", resourceCulture);
        }
    }
    
    public static string mckechnie {
        get {
            return ResourceManager.GetString("mckechnie", resourceCulture);
        }
    }
    
    public static string mckee {
        get {
            return ResourceManager.GetString("mckee", resourceCulture);
        }
    }
    
    public static string mckeegan {
        get {
            return ResourceManager.GetString("mckeegan", resourceCulture);
        }
    }
    
    public static string mckeen {
        get {
            return ResourceManager.GetString("mckeen", resourceCulture);
        }
    }
    
    public static string mckeene {
        get {
            return ResourceManager.GetString("mckeene", resourceCulture);
        }
    }
    
    public static string mckeever {
        get {
            return ResourceManager.GetString("mckeever", resourceCulture);
        }
    }
    
    public static string mckegney {
        get {
            return ResourceManager.GetString("mckegney", resourceCulture);
        }
    }
    
    public static string mckendrick {
        get {
            return ResourceManager.GetString("mckendrick", resourceCulture);
        }
    }
    
    public static string mckendry {
        get {
            return ResourceManager.GetString("mckendry", resourceCulture);
        }
    }
    
    public static string mckenna {
        get {
            return ResourceManager.GetString("mckenna", resourceCulture);
        }
    }
    
    public static string mckenney {
        get {
            return ResourceManager.GetString("mckenney", resourceCulture);
        }
    }
    
    public static string mckenny {
        get {
            return ResourceManager.GetString("mckenny", resourceCulture);
        }
    }
    
    public static string mckenrick {
        get {
            return ResourceManager.GetString("mckenrick", resourceCulture);
        }
    }
    
    public static string mckenze {
        get {
            return ResourceManager.GetString("mckenze", resourceCulture);
        }
    }
    
    public static string mckenzey {
        get {
            return ResourceManager.GetString("mckenzey", resourceCulture);
        }
    }
    
    public static string mckenzie {
        get {
            return ResourceManager.GetString("mckenzie", resourceCulture);
        }
    }
    
    public static string mckenzy {
        get {
            return ResourceManager.GetString("mckenzy", resourceCulture);
        }
    }
    
    public static string mckeown {
        get {
            return ResourceManager.GetString("mckeown", resourceCulture);
        }
    }
    
    public static string mckernan {
        get {
            return ResourceManager.GetString("mckernan", resourceCulture);
        }
    }
    
    public static string mckerras {
        get {
            return ResourceManager.GetString("mckerras", resourceCulture);
        }
    }
    
    public static string mckibbin {
        get {
            return ResourceManager.GetString("mckibbin", resourceCulture);
        }
    }
    
    public static string mckiernan {
        get {
            return ResourceManager.GetString("mckiernan", resourceCulture);
        }
    }
    
    public static string mckigney {
        get {
            return ResourceManager.GetString("mckigney", resourceCulture);
        }
    }
    
    public static string mckillican {
        get {
            return ResourceManager.GetString("mckillican", resourceCulture);
        }
    }
    
    public static string mckimmon {
        get {
            return ResourceManager.GetString("mckimmon", resourceCulture);
        }
    }
    
    public static string mckiney {
        get {
            return ResourceManager.GetString("mckiney", resourceCulture);
        }
    }
    
    public static string mckinlay {
        get {
            return ResourceManager.GetString("mckinlay", resourceCulture);
        }
    }
    
    public static string mckinley {
        get {
            return ResourceManager.GetString("mckinley", resourceCulture);
        }
    }
    
    public static string mckinna {
        get {
            return ResourceManager.GetString("mckinna", resourceCulture);
        }
    }
    
    public static string mckinnes {
        get {
            return ResourceManager.GetString("mckinnes", resourceCulture);
        }
    }
    
    public static string mckinney {
        get {
            return ResourceManager.GetString("mckinney", resourceCulture);
        }
    }
    
    public static string mckinnie {
        get {
            return ResourceManager.GetString("mckinnie", resourceCulture);
        }
    }
    
    public static string mckinnis {
        get {
            return ResourceManager.GetString("mckinnis", resourceCulture);
        }
    }
    
    public static string mckinniss {
        get {
            return ResourceManager.GetString("mckinniss", resourceCulture);
        }
    }
    
    public static string mckinsay {
        get {
            return ResourceManager.GetString("mckinsay", resourceCulture);
        }
    }
    
    public static string mckinsey {
        get {
            return ResourceManager.GetString("mckinsey", resourceCulture);
        }
    }
    
    public static string mckinza {
        get {
            return ResourceManager.GetString("mckinza", resourceCulture);
        }
    }
    
    public static string mckinzey {
        get {
            return ResourceManager.GetString("mckinzey", resourceCulture);
        }
    }
    
    public static string mckinzie {
        get {
            return ResourceManager.GetString("mckinzie", resourceCulture);
        }
    }
    
    public static string mckirdie {
        get {
            return ResourceManager.GetString("mckirdie", resourceCulture);
        }
    }
    
    public static string mcknight {
        get {
            return ResourceManager.GetString("mcknight", resourceCulture);
        }
    }
    
    public static string mcknowen {
        get {
            return ResourceManager.GetString("mcknowen", resourceCulture);
        }
    }
    
    public static string mcknown {
        get {
            return ResourceManager.GetString("mcknown", resourceCulture);
        }
    }
    
    public static string mckoin {
        get {
            return ResourceManager.GetString("mckoin", resourceCulture);
        }
    }
    
    public static string mckowen {
        get {
            return ResourceManager.GetString("mckowen", resourceCulture);
        }
    }
    
    public static string mckown {
        get {
            return ResourceManager.GetString("mckown", resourceCulture);
        }
    }
    
    public static string mckoy {
        get {
            return ResourceManager.GetString("mckoy", resourceCulture);
        }
    }
    
    public static string mckoye {
        get {
            return ResourceManager.GetString("mckoye", resourceCulture);
        }
    }
    
    public static string mckrachen {
        get {
            return ResourceManager.GetString("mckrachen", resourceCulture);
        }
    }
    
    public static string mckracken {
        get {
            return ResourceManager.GetString("mckracken", resourceCulture);
        }
    }
    
    public static string mckully {
        get {
            return ResourceManager.GetString("mckully", resourceCulture);
        }
    }
    
    public static string mclachlan {
        get {
            return ResourceManager.GetString("mclachlan", resourceCulture);
        }
    }
    
    public static string mclae {
        get {
            return ResourceManager.GetString("mclae", resourceCulture);
        }
    }
    
    public static string mclain {
        get {
            return ResourceManager.GetString("mclain", resourceCulture);
        }
    }
    
    public static string mclaine {
        get {
            return ResourceManager.GetString("mclaine", resourceCulture);
        }
    }
    
    public static string mclam {
        get {
            return ResourceManager.GetString("mclam", resourceCulture);
        }
    }
    
    public static string mclamb {
        get {
            return ResourceManager.GetString("mclamb", resourceCulture);
        }
    }
    
    public static string mclamore {
        get {
            return ResourceManager.GetString("mclamore", resourceCulture);
        }
    }
    
    public static string mclane {
        get {
            return ResourceManager.GetString("mclane", resourceCulture);
        }
    }
    
    public static string mclaorin {
        get {
            return ResourceManager.GetString("mclaorin", resourceCulture);
        }
    }
    
    public static string mclaren {
        get {
            return ResourceManager.GetString("mclaren", resourceCulture);
        }
    }
    
    public static string mclarin {
        get {
            return ResourceManager.GetString("mclarin", resourceCulture);
        }
    }
    
    public static string mclarrin {
        get {
            return ResourceManager.GetString("mclarrin", resourceCulture);
        }
    }
    
    public static string mclaughlan {
        get {
            return ResourceManager.GetString("mclaughlan", resourceCulture);
        }
    }
    
    public static string mclaughlin {
        get {
            return ResourceManager.GetString("mclaughlin", resourceCulture);
        }
    }
    
    public static string mclauren {
        get {
            return ResourceManager.GetString("mclauren", resourceCulture);
        }
    }
    
    public static string mclaurin {
        get {
            return ResourceManager.GetString("mclaurin", resourceCulture);
        }
    }
    
    public static string mclay {
        get {
            return ResourceManager.GetString("mclay", resourceCulture);
        }
    }
    
    public static string mclea {
        get {
            return ResourceManager.GetString("mclea", resourceCulture);
        }
    }
    
    public static string mclean {
        get {
            return ResourceManager.GetString("mclean", resourceCulture);
        }
    }
    
    public static string mclearen {
        get {
            return ResourceManager.GetString("mclearen", resourceCulture);
        }
    }
    
    public static string mcleester {
        get {
            return ResourceManager.GetString("mcleester", resourceCulture);
        }
    }
    
    public static string mclelland {
        get {
            return ResourceManager.GetString("mclelland", resourceCulture);
        }
    }
    
    public static string mclemore {
        get {
            return ResourceManager.GetString("mclemore", resourceCulture);
        }
    }
    
    public static string mclendon {
        get {
            return ResourceManager.GetString("mclendon", resourceCulture);
        }
    }
    
    public static string mclennan {
        get {
            return ResourceManager.GetString("mclennan", resourceCulture);
        }
    }
    
    public static string mclennon {
        get {
            return ResourceManager.GetString("mclennon", resourceCulture);
        }
    }
    
    public static string mclin {
        get {
            return ResourceManager.GetString("mclin", resourceCulture);
        }
    }
    
    public static string mcloughlin {
        get {
            return ResourceManager.GetString("mcloughlin", resourceCulture);
        }
    }
    
    public static string mcmachen {
        get {
            return ResourceManager.GetString("mcmachen", resourceCulture);
        }
    }
    
    public static string mcmaghan {
        get {
            return ResourceManager.GetString("mcmaghan", resourceCulture);
        }
    }
    
    public static string mcmaghon {
        get {
            return ResourceManager.GetString("mcmaghon", resourceCulture);
        }
    }
    
    public static string mcmaham {
        get {
            return ResourceManager.GetString("mcmaham", resourceCulture);
        }
    }
    
    public static string mcmahan {
        get {
            return ResourceManager.GetString("mcmahan", resourceCulture);
        }
    }
    
    public static string mcmahen {
        get {
            return ResourceManager.GetString("mcmahen", resourceCulture);
        }
    }
    
    public static string mcmahon {
        get {
            return ResourceManager.GetString("mcmahon", resourceCulture);
        }
    }
    
    public static string mcmains {
        get {
            return ResourceManager.GetString("mcmains", resourceCulture);
        }
    }
    
    public static string mcmanis {
        get {
            return ResourceManager.GetString("mcmanis", resourceCulture);
        }
    }
    
    public static string mcmanners {
        get {
            return ResourceManager.GetString("mcmanners", resourceCulture);
        }
    }
    
    public static string mcmannus {
        get {
            return ResourceManager.GetString("mcmannus", resourceCulture);
        }
    }
    
    public static string mcmanus {
        get {
            return ResourceManager.GetString("mcmanus", resourceCulture);
        }
    }
    
    public static string mcmartin {
        get {
            return ResourceManager.GetString("mcmartin", resourceCulture);
        }
    }
    
    public static string mcmaster {
        get {
            return ResourceManager.GetString("mcmaster", resourceCulture);
        }
    }
    
    public static string mcmasters {
        get {
            return ResourceManager.GetString("mcmasters", resourceCulture);
        }
    }
    
    public static string mcmean {
        get {
            return ResourceManager.GetString("mcmean", resourceCulture);
        }
    }
    
    public static string mcmeans {
        get {
            return ResourceManager.GetString("mcmeans", resourceCulture);
        }
    }
    
    public static string mcmellen {
        get {
            return ResourceManager.GetString("mcmellen", resourceCulture);
        }
    }
    
    public static string mcmillan {
        get {
            return ResourceManager.GetString("mcmillan", resourceCulture);
        }
    }
    
    public static string mcmillen {
        get {
            return ResourceManager.GetString("mcmillen", resourceCulture);
        }
    }
    
    public static string mcmillian {
        get {
            return ResourceManager.GetString("mcmillian", resourceCulture);
        }
    }
    
    public static string mcmillin {
        get {
            return ResourceManager.GetString("mcmillin", resourceCulture);
        }
    }
    
    public static string mcmillion {
        get {
            return ResourceManager.GetString("mcmillion", resourceCulture);
        }
    }
    
    public static string mcmillon {
        get {
            return ResourceManager.GetString("mcmillon", resourceCulture);
        }
    }
    
    public static string mcminn {
        get {
            return ResourceManager.GetString("mcminn", resourceCulture);
        }
    }
    
    public static string mcminns {
        get {
            return ResourceManager.GetString("mcminns", resourceCulture);
        }
    }
    
    public static string mcmullan {
        get {
            return ResourceManager.GetString("mcmullan", resourceCulture);
        }
    }
    
    public static string mcmullin {
        get {
            return ResourceManager.GetString("mcmullin", resourceCulture);
        }
    }
    
    public static string mcmurchy {
        get {
            return ResourceManager.GetString("mcmurchy", resourceCulture);
        }
    }
    
    public static string mcmurrey {
        get {
            return ResourceManager.GetString("mcmurrey", resourceCulture);
        }
    }
    
    public static string mcmurtray {
        get {
            return ResourceManager.GetString("mcmurtray", resourceCulture);
        }
    }
    
    public static string mcmurtrey {
        get {
            return ResourceManager.GetString("mcmurtrey", resourceCulture);
        }
    }
    
    public static string mcmurtrie {
        get {
            return ResourceManager.GetString("mcmurtrie", resourceCulture);
        }
    }
    
    public static string mcmurtry {
        get {
            return ResourceManager.GetString("mcmurtry", resourceCulture);
        }
    }
    
    public static string mcmurty {
        get {
            return ResourceManager.GetString("mcmurty", resourceCulture);
        }
    }
    
    public static string mcnair {
        get {
            return ResourceManager.GetString("mcnair", resourceCulture);
        }
    }
    
    public static string mcnairy {
        get {
            return ResourceManager.GetString("mcnairy", resourceCulture);
        }
    }
    
    public static string mcnally {
        get {
            return ResourceManager.GetString("mcnally", resourceCulture);
        }
    }
    
    public static string mcnamara {
        get {
            return ResourceManager.GetString("mcnamara", resourceCulture);
        }
    }
    
    public static string mcnamera {
        get {
            return ResourceManager.GetString("mcnamera", resourceCulture);
        }
    }
    
    public static string mcnaught {
        get {
            return ResourceManager.GetString("mcnaught", resourceCulture);
        }
    }
    
    public static string mcnaughtan {
        get {
            return ResourceManager.GetString("mcnaughtan", resourceCulture);
        }
    }
    
    public static string mcnaughten {
        get {
            return ResourceManager.GetString("mcnaughten", resourceCulture);
        }
    }
    
    public static string mcneal {
        get {
            return ResourceManager.GetString("mcneal", resourceCulture);
        }
    }
    
    public static string mcnece {
        get {
            return ResourceManager.GetString("mcnece", resourceCulture);
        }
    }
    
    public static string mcneely {
        get {
            return ResourceManager.GetString("mcneely", resourceCulture);
        }
    }
    
    public static string mcneer {
        get {
            return ResourceManager.GetString("mcneer", resourceCulture);
        }
    }
    
    public static string mcnees {
        get {
            return ResourceManager.GetString("mcnees", resourceCulture);
        }
    }
    
    public static string mcneil {
        get {
            return ResourceManager.GetString("mcneil", resourceCulture);
        }
    }
    
    public static string mcneill {
        get {
            return ResourceManager.GetString("mcneill", resourceCulture);
        }
    }
    
    public static string mcneilly {
        get {
            return ResourceManager.GetString("mcneilly", resourceCulture);
        }
    }
    
    public static string mcnerney {
        get {
            return ResourceManager.GetString("mcnerney", resourceCulture);
        }
    }
    
    public static string mcnett {
        get {
            return ResourceManager.GetString("mcnett", resourceCulture);
        }
    }
    
    public static string mcnevin {
        get {
            return ResourceManager.GetString("mcnevin", resourceCulture);
        }
    }
    
    public static string mcnew {
        get {
            return ResourceManager.GetString("mcnew", resourceCulture);
        }
    }
    
    public static string mcniel {
        get {
            return ResourceManager.GetString("mcniel", resourceCulture);
        }
    }
    
    public static string mcniell {
        get {
            return ResourceManager.GetString("mcniell", resourceCulture);
        }
    }
    
    public static string mcnight {
        get {
            return ResourceManager.GetString("mcnight", resourceCulture);
        }
    }
    
    public static string mcnite {
        get {
            return ResourceManager.GetString("mcnite", resourceCulture);
        }
    }
    
    public static string mcnitt {
        get {
            return ResourceManager.GetString("mcnitt", resourceCulture);
        }
    }
    
    public static string mcnown {
        get {
            return ResourceManager.GetString("mcnown", resourceCulture);
        }
    }
    
    public static string mcnutt {
        get {
            return ResourceManager.GetString("mcnutt", resourceCulture);
        }
    }
    
    public static string mconlea {
        get {
            return ResourceManager.GetString("mconlea", resourceCulture);
        }
    }
    
    public static string mcoric {
        get {
            return ResourceManager.GetString("mcoric", resourceCulture);
        }
    }
    
    public static string mcormond {
        get {
            return ResourceManager.GetString("mcormond", resourceCulture);
        }
    }
    
    public static string mcpaden {
        get {
            return ResourceManager.GetString("mcpaden", resourceCulture);
        }
    }
    
    public static string mcpaidin {
        get {
            return ResourceManager.GetString("mcpaidin", resourceCulture);
        }
    }
    
    public static string mcparlan {
        get {
            return ResourceManager.GetString("mcparlan", resourceCulture);
        }
    }
    
    public static string mcparland {
        get {
            return ResourceManager.GetString("mcparland", resourceCulture);
        }
    }
    
    public static string mcparlane {
        get {
            return ResourceManager.GetString("mcparlane", resourceCulture);
        }
    }
    
    public static string mcpartland {
        get {
            return ResourceManager.GetString("mcpartland", resourceCulture);
        }
    }
    
    public static string mcpeak {
        get {
            return ResourceManager.GetString("mcpeak", resourceCulture);
        }
    }
    
    public static string mcpeek {
        get {
            return ResourceManager.GetString("mcpeek", resourceCulture);
        }
    }
    
    public static string mcpeeters {
        get {
            return ResourceManager.GetString("mcpeeters", resourceCulture);
        }
    }
    
    public static string mcpeke {
        get {
            return ResourceManager.GetString("mcpeke", resourceCulture);
        }
    }
    
    public static string mcpeters {
        get {
            return ResourceManager.GetString("mcpeters", resourceCulture);
        }
    }
    
    public static string mcphail {
        get {
            return ResourceManager.GetString("mcphail", resourceCulture);
        }
    }
    
    public static string mcpharland {
        get {
            return ResourceManager.GetString("mcpharland", resourceCulture);
        }
    }
    
    public static string mcphee {
        get {
            return ResourceManager.GetString("mcphee", resourceCulture);
        }
    }
    
    public static string mcphee1 {
        get {
            return ResourceManager.GetString("mcphee1", resourceCulture);
        }
    }
    
    public static string mcpheeters {
        get {
            return ResourceManager.GetString("mcpheeters", resourceCulture);
        }
    }
    
    public static string mcpherson {
        get {
            return ResourceManager.GetString("mcpherson", resourceCulture);
        }
    }
    
    public static string mcpheters {
        get {
            return ResourceManager.GetString("mcpheters", resourceCulture);
        }
    }
    
    public static string mcphetters {
        get {
            return ResourceManager.GetString("mcphetters", resourceCulture);
        }
    }
    
    public static string mcphillips {
        get {
            return ResourceManager.GetString("mcphillips", resourceCulture);
        }
    }
    
    public static string mcpike {
        get {
            return ResourceManager.GetString("mcpike", resourceCulture);
        }
    }
    
    public static string mcquarter {
        get {
            return ResourceManager.GetString("mcquarter", resourceCulture);
        }
    }
    
    public static string mcqueene {
        get {
            return ResourceManager.GetString("mcqueene", resourceCulture);
        }
    }
    
    public static string mcquerter {
        get {
            return ResourceManager.GetString("mcquerter", resourceCulture);
        }
    }
    
    public static string mcquesten {
        get {
            return ResourceManager.GetString("mcquesten", resourceCulture);
        }
    }
    
    public static string mcquestian {
        get {
            return ResourceManager.GetString("mcquestian", resourceCulture);
        }
    }
    
    public static string mcquestion {
        get {
            return ResourceManager.GetString("mcquestion", resourceCulture);
        }
    }
    
    public static string mcqueston {
        get {
            return ResourceManager.GetString("mcqueston", resourceCulture);
        }
    }
    
    public static string mcqueter {
        get {
            return ResourceManager.GetString("mcqueter", resourceCulture);
        }
    }
    
    public static string mcquilkan {
        get {
            return ResourceManager.GetString("mcquilkan", resourceCulture);
        }
    }
    
    public static string mcquilken {
        get {
            return ResourceManager.GetString("mcquilken", resourceCulture);
        }
    }
    
    public static string mcquilkin {
        get {
            return ResourceManager.GetString("mcquilkin", resourceCulture);
        }
    }
    
    public static string mcquillan {
        get {
            return ResourceManager.GetString("mcquillan", resourceCulture);
        }
    }
    
    public static string mcquilliam {
        get {
            return ResourceManager.GetString("mcquilliam", resourceCulture);
        }
    }
    
    public static string mcquillin {
        get {
            return ResourceManager.GetString("mcquillin", resourceCulture);
        }
    }
    
    public static string mcquinn {
        get {
            return ResourceManager.GetString("mcquinn", resourceCulture);
        }
    }
    
    public static string mcquire {
        get {
            return ResourceManager.GetString("mcquire", resourceCulture);
        }
    }
    
    public static string mcquirter {
        get {
            return ResourceManager.GetString("mcquirter", resourceCulture);
        }
    }
    
    public static string mcquisten {
        get {
            return ResourceManager.GetString("mcquisten", resourceCulture);
        }
    }
    
    public static string mcquistian {
        get {
            return ResourceManager.GetString("mcquistian", resourceCulture);
        }
    }
    
    public static string mcquistion {
        get {
            return ResourceManager.GetString("mcquistion", resourceCulture);
        }
    }
    
    public static string mcquiston {
        get {
            return ResourceManager.GetString("mcquiston", resourceCulture);
        }
    }
    
    public static string mcquorter {
        get {
            return ResourceManager.GetString("mcquorter", resourceCulture);
        }
    }
    
    public static string mcquown {
        get {
            return ResourceManager.GetString("mcquown", resourceCulture);
        }
    }
    
    public static string mcracken {
        get {
            return ResourceManager.GetString("mcracken", resourceCulture);
        }
    }
    
    public static string mcrackin {
        get {
            return ResourceManager.GetString("mcrackin", resourceCulture);
        }
    }
    
    public static string mcrae {
        get {
            return ResourceManager.GetString("mcrae", resourceCulture);
        }
    }
    
    public static string mcrainey {
        get {
            return ResourceManager.GetString("mcrainey", resourceCulture);
        }
    }
    
    public static string mcraney {
        get {
            return ResourceManager.GetString("mcraney", resourceCulture);
        }
    }
    
    public static string mcranie {
        get {
            return ResourceManager.GetString("mcranie", resourceCulture);
        }
    }
    
    public static string mcrannald {
        get {
            return ResourceManager.GetString("mcrannald", resourceCulture);
        }
    }
    
    public static string mcravy {
        get {
            return ResourceManager.GetString("mcravy", resourceCulture);
        }
    }
    
    public static string mcrea {
        get {
            return ResourceManager.GetString("mcrea", resourceCulture);
        }
    }
    
    public static string mcreavy {
        get {
            return ResourceManager.GetString("mcreavy", resourceCulture);
        }
    }
    
    public static string mcreynolds {
        get {
            return ResourceManager.GetString("mcreynolds", resourceCulture);
        }
    }
    
    public static string mcright {
        get {
            return ResourceManager.GetString("mcright", resourceCulture);
        }
    }
    
    public static string mcshane {
        get {
            return ResourceManager.GetString("mcshane", resourceCulture);
        }
    }
    
    public static string mcsharry {
        get {
            return ResourceManager.GetString("mcsharry", resourceCulture);
        }
    }
    
    public static string mcshea {
        get {
            return ResourceManager.GetString("mcshea", resourceCulture);
        }
    }
    
    public static string mcsherry {
        get {
            return ResourceManager.GetString("mcsherry", resourceCulture);
        }
    }
    
    public static string mcsimon {
        get {
            return ResourceManager.GetString("mcsimon", resourceCulture);
        }
    }
    
    public static string mcstewart {
        get {
            return ResourceManager.GetString("mcstewart", resourceCulture);
        }
    }
    
    public static string mctaggart {
        get {
            return ResourceManager.GetString("mctaggart", resourceCulture);
        }
    }
    
    public static string mctaggert {
        get {
            return ResourceManager.GetString("mctaggert", resourceCulture);
        }
    }
    
    public static string mctavish {
        get {
            return ResourceManager.GetString("mctavish", resourceCulture);
        }
    }
    
    public static string mcternan {
        get {
            return ResourceManager.GetString("mcternan", resourceCulture);
        }
    }
    
    public static string mcthomas {
        get {
            return ResourceManager.GetString("mcthomas", resourceCulture);
        }
    }
    
    public static string mctiernan {
        get {
            return ResourceManager.GetString("mctiernan", resourceCulture);
        }
    }
    
    public static string mctighe {
        get {
            return ResourceManager.GetString("mctighe", resourceCulture);
        }
    }
    
    public static string mcvicar_fitzpartick {
        get {
            return ResourceManager.GetString("mcvicar_fitzpartick", resourceCulture);
        }
    }
    
    public static string mcwharter {
        get {
            return ResourceManager.GetString("mcwharter", resourceCulture);
        }
    }
    
    public static string mcwherter {
        get {
            return ResourceManager.GetString("mcwherter", resourceCulture);
        }
    }
    
    public static string mcwhirter {
        get {
            return ResourceManager.GetString("mcwhirter", resourceCulture);
        }
    }
    
    public static string mcwhorter {
        get {
            return ResourceManager.GetString("mcwhorter", resourceCulture);
        }
    }
    
    public static string mcwilkane {
        get {
            return ResourceManager.GetString("mcwilkane", resourceCulture);
        }
    }
    
    public static string mcwilliam {
        get {
            return ResourceManager.GetString("mcwilliam", resourceCulture);
        }
    }
    
    public static string mcwilliams {
        get {
            return ResourceManager.GetString("mcwilliams", resourceCulture);
        }
    }
    
    public static string mcworter {
        get {
            return ResourceManager.GetString("mcworter", resourceCulture);
        }
    }
    
    public static string miccracken {
        get {
            return ResourceManager.GetString("miccracken", resourceCulture);
        }
    }
    
    public static string o_bannon {
        get {
            return ResourceManager.GetString("o_bannon", resourceCulture);
        }
    }
    
    public static string o_carroll {
        get {
            return ResourceManager.GetString("o_carroll", resourceCulture);
        }
    }
    
    public static string o_corcoran {
        get {
            return ResourceManager.GetString("o_corcoran", resourceCulture);
        }
    }
    
    public static string o_corcrain {
        get {
            return ResourceManager.GetString("o_corcrain", resourceCulture);
        }
    }
    
    public static string o_donoghue {
        get {
            return ResourceManager.GetString("o_donoghue", resourceCulture);
        }
    }
    
    public static string o_gaoithin {
        get {
            return ResourceManager.GetString("o_gaoithin", resourceCulture);
        }
    }
    
    public static string o_gormley {
        get {
            return ResourceManager.GetString("o_gormley", resourceCulture);
        }
    }
    
    public static string ó_maoileoin {
        get {
            return ResourceManager.GetString("ó_maoileoin", resourceCulture);
        }
    }
    
    public static string ó_seachnasaigh {
        get {
            return ResourceManager.GetString("ó_seachnasaigh", resourceCulture);
        }
    }
    
    public static string o9banion {
        get {
            return ResourceManager.GetString("o9banion", resourceCulture);
        }
    }
    
    public static string o9banner {
        get {
            return ResourceManager.GetString("o9banner", resourceCulture);
        }
    }
    
    public static string o9bannion {
        get {
            return ResourceManager.GetString("o9bannion", resourceCulture);
        }
    }
    
    public static string o9bannon {
        get {
            return ResourceManager.GetString("o9bannon", resourceCulture);
        }
    }
    
    public static string o9beirne {
        get {
            return ResourceManager.GetString("o9beirne", resourceCulture);
        }
    }
    
    public static string o9block {
        get {
            return ResourceManager.GetString("o9block", resourceCulture);
        }
    }
    
    public static string o9boys {
        get {
            return ResourceManager.GetString("o9boys", resourceCulture);
        }
    }
    
    public static string o9brady {
        get {
            return ResourceManager.GetString("o9brady", resourceCulture);
        }
    }
    
    public static string o9bresnahan {
        get {
            return ResourceManager.GetString("o9bresnahan", resourceCulture);
        }
    }
    
    public static string o9bresnehan {
        get {
            return ResourceManager.GetString("o9bresnehan", resourceCulture);
        }
    }
    
    public static string o9brian {
        get {
            return ResourceManager.GetString("o9brian", resourceCulture);
        }
    }
    
    public static string o9brien {
        get {
            return ResourceManager.GetString("o9brien", resourceCulture);
        }
    }
    
    public static string o9brollaghain {
        get {
            return ResourceManager.GetString("o9brollaghain", resourceCulture);
        }
    }
    
    public static string o9brosnahan {
        get {
            return ResourceManager.GetString("o9brosnahan", resourceCulture);
        }
    }
    
    public static string o9bryan {
        get {
            return ResourceManager.GetString("o9bryan", resourceCulture);
        }
    }
    
    public static string o9byrne {
        get {
            return ResourceManager.GetString("o9byrne", resourceCulture);
        }
    }
    
    public static string o9byrnes {
        get {
            return ResourceManager.GetString("o9byrnes", resourceCulture);
        }
    }
    
    public static string o9cahan {
        get {
            return ResourceManager.GetString("o9cahan", resourceCulture);
        }
    }
    
    public static string o9cain {
        get {
            return ResourceManager.GetString("o9cain", resourceCulture);
        }
    }
    
    public static string o9caisade {
        get {
            return ResourceManager.GetString("o9caisade", resourceCulture);
        }
    }
    
    public static string o9callan {
        get {
            return ResourceManager.GetString("o9callan", resourceCulture);
        }
    }
    
    public static string o9cane {
        get {
            return ResourceManager.GetString("o9cane", resourceCulture);
        }
    }
    
    public static string o9carroll {
        get {
            return ResourceManager.GetString("o9carroll", resourceCulture);
        }
    }
    
    public static string o9cathain {
        get {
            return ResourceManager.GetString("o9cathain", resourceCulture);
        }
    }
    
    public static string o9cathan {
        get {
            return ResourceManager.GetString("o9cathan", resourceCulture);
        }
    }
    
    public static string o9cearbhaill {
        get {
            return ResourceManager.GetString("o9cearbhaill", resourceCulture);
        }
    }
    
    public static string o9cein {
        get {
            return ResourceManager.GetString("o9cein", resourceCulture);
        }
    }
    
    public static string o9cleary {
        get {
            return ResourceManager.GetString("o9cleary", resourceCulture);
        }
    }
    
    public static string o9cleirigh {
        get {
            return ResourceManager.GetString("o9cleirigh", resourceCulture);
        }
    }
    
    public static string o9clery {
        get {
            return ResourceManager.GetString("o9clery", resourceCulture);
        }
    }
    
    public static string o9colgan {
        get {
            return ResourceManager.GetString("o9colgan", resourceCulture);
        }
    }
    
    public static string o9conner {
        get {
            return ResourceManager.GetString("o9conner", resourceCulture);
        }
    }
    
    public static string o9connor {
        get {
            return ResourceManager.GetString("o9connor", resourceCulture);
        }
    }
    
    public static string o9cuilinn {
        get {
            return ResourceManager.GetString("o9cuilinn", resourceCulture);
        }
    }
    
    public static string o9cuinneagain {
        get {
            return ResourceManager.GetString("o9cuinneagain", resourceCulture);
        }
    }
    
    public static string o9daniel {
        get {
            return ResourceManager.GetString("o9daniel", resourceCulture);
        }
    }
    
    public static string o9daniell {
        get {
            return ResourceManager.GetString("o9daniell", resourceCulture);
        }
    }
    
    public static string o9daniels {
        get {
            return ResourceManager.GetString("o9daniels", resourceCulture);
        }
    }
    
    public static string o9dannel {
        get {
            return ResourceManager.GetString("o9dannel", resourceCulture);
        }
    }
    
    public static string o9dannell {
        get {
            return ResourceManager.GetString("o9dannell", resourceCulture);
        }
    }
    
    public static string o9daugherty {
        get {
            return ResourceManager.GetString("o9daugherty", resourceCulture);
        }
    }
    
    public static string o9day {
        get {
            return ResourceManager.GetString("o9day", resourceCulture);
        }
    }
    
    public static string o9dea {
        get {
            return ResourceManager.GetString("o9dea", resourceCulture);
        }
    }
    
    public static string o9dempsey {
        get {
            return ResourceManager.GetString("o9dempsey", resourceCulture);
        }
    }
    
    public static string o9dinn {
        get {
            return ResourceManager.GetString("o9dinn", resourceCulture);
        }
    }
    
    public static string o9dochartaigh {
        get {
            return ResourceManager.GetString("o9dochartaigh", resourceCulture);
        }
    }
    
    public static string o9dogherty {
        get {
            return ResourceManager.GetString("o9dogherty", resourceCulture);
        }
    }
    
    public static string o9doherty {
        get {
            return ResourceManager.GetString("o9doherty", resourceCulture);
        }
    }
    
    public static string o9doinn {
        get {
            return ResourceManager.GetString("o9doinn", resourceCulture);
        }
    }
    
    public static string o9donaghue {
        get {
            return ResourceManager.GetString("o9donaghue", resourceCulture);
        }
    }
    
    public static string o9donnchadda {
        get {
            return ResourceManager.GetString("o9donnchadda", resourceCulture);
        }
    }
    
    public static string o9donnell {
        get {
            return ResourceManager.GetString("o9donnell", resourceCulture);
        }
    }
    
    public static string o9donnelly {
        get {
            return ResourceManager.GetString("o9donnelly", resourceCulture);
        }
    }
    
    public static string o9donoghue {
        get {
            return ResourceManager.GetString("o9donoghue", resourceCulture);
        }
    }
    
    public static string o9donohoe {
        get {
            return ResourceManager.GetString("o9donohoe", resourceCulture);
        }
    }
    
    public static string o9donohue {
        get {
            return ResourceManager.GetString("o9donohue", resourceCulture);
        }
    }
    
    public static string o9donovan {
        get {
            return ResourceManager.GetString("o9donovan", resourceCulture);
        }
    }
    
    public static string o9dooghue {
        get {
            return ResourceManager.GetString("o9dooghue", resourceCulture);
        }
    }
    
    public static string o9dougherty {
        get {
            return ResourceManager.GetString("o9dougherty", resourceCulture);
        }
    }
    
    public static string o9dowrish {
        get {
            return ResourceManager.GetString("o9dowrish", resourceCulture);
        }
    }
    
    public static string o9doyer {
        get {
            return ResourceManager.GetString("o9doyer", resourceCulture);
        }
    }
    
    public static string o9doyne {
        get {
            return ResourceManager.GetString("o9doyne", resourceCulture);
        }
    }
    
    public static string o9driscoll {
        get {
            return ResourceManager.GetString("o9driscoll", resourceCulture);
        }
    }
    
    public static string o9duinn {
        get {
            return ResourceManager.GetString("o9duinn", resourceCulture);
        }
    }
    
    public static string o9dunne {
        get {
            return ResourceManager.GetString("o9dunne", resourceCulture);
        }
    }
    
    public static string o9dwyer {
        get {
            return ResourceManager.GetString("o9dwyer", resourceCulture);
        }
    }
    
    public static string o9dwyer1 {
        get {
            return ResourceManager.GetString("o9dwyer1", resourceCulture);
        }
    }
    
    public static string o9dyer {
        get {
            return ResourceManager.GetString("o9dyer", resourceCulture);
        }
    }
    
    public static string o9factnain {
        get {
            return ResourceManager.GetString("o9factnain", resourceCulture);
        }
    }
    
    public static string o9farrell {
        get {
            return ResourceManager.GetString("o9farrell", resourceCulture);
        }
    }
    
    public static string o9flaherty {
        get {
            return ResourceManager.GetString("o9flaherty", resourceCulture);
        }
    }
    
    public static string o9flannery {
        get {
            return ResourceManager.GetString("o9flannery", resourceCulture);
        }
    }
    
    public static string o9flinn {
        get {
            return ResourceManager.GetString("o9flinn", resourceCulture);
        }
    }
    
    public static string o9floinn {
        get {
            return ResourceManager.GetString("o9floinn", resourceCulture);
        }
    }
    
    public static string o9flynn {
        get {
            return ResourceManager.GetString("o9flynn", resourceCulture);
        }
    }
    
    public static string o9foghlu {
        get {
            return ResourceManager.GetString("o9foghlu", resourceCulture);
        }
    }
    
    public static string o9gan {
        get {
            return ResourceManager.GetString("o9gan", resourceCulture);
        }
    }
    
    public static string o9gar {
        get {
            return ResourceManager.GetString("o9gar", resourceCulture);
        }
    }
    
    public static string o9gara {
        get {
            return ResourceManager.GetString("o9gara", resourceCulture);
        }
    }
    
    public static string o9garr {
        get {
            return ResourceManager.GetString("o9garr", resourceCulture);
        }
    }
    
    public static string o9garra {
        get {
            return ResourceManager.GetString("o9garra", resourceCulture);
        }
    }
    
    public static string o9geary {
        get {
            return ResourceManager.GetString("o9geary", resourceCulture);
        }
    }
    
    public static string o9ghadra {
        get {
            return ResourceManager.GetString("o9ghadra", resourceCulture);
        }
    }
    
    public static string o9gorman {
        get {
            return ResourceManager.GetString("o9gorman", resourceCulture);
        }
    }
    
    public static string o9grady {
        get {
            return ResourceManager.GetString("o9grady", resourceCulture);
        }
    }
    
    public static string o9guin {
        get {
            return ResourceManager.GetString("o9guin", resourceCulture);
        }
    }
    
    public static string o9guinea {
        get {
            return ResourceManager.GetString("o9guinea", resourceCulture);
        }
    }
    
    public static string o9guinee {
        get {
            return ResourceManager.GetString("o9guinee", resourceCulture);
        }
    }
    
    public static string o9guiney {
        get {
            return ResourceManager.GetString("o9guiney", resourceCulture);
        }
    }
    
    public static string o9guinn {
        get {
            return ResourceManager.GetString("o9guinn", resourceCulture);
        }
    }
    
    public static string o9hagan {
        get {
            return ResourceManager.GetString("o9hagan", resourceCulture);
        }
    }
    
    public static string o9hainmhire {
        get {
            return ResourceManager.GetString("o9hainmhire", resourceCulture);
        }
    }
    
    public static string o9haminhire {
        get {
            return ResourceManager.GetString("o9haminhire", resourceCulture);
        }
    }
    
    public static string o9hara {
        get {
            return ResourceManager.GetString("o9hara", resourceCulture);
        }
    }
    
    public static string o9harra {
        get {
            return ResourceManager.GetString("o9harra", resourceCulture);
        }
    }
    
    public static string o9harractain {
        get {
            return ResourceManager.GetString("o9harractain", resourceCulture);
        }
    }
    
    public static string o9harrah {
        get {
            return ResourceManager.GetString("o9harrah", resourceCulture);
        }
    }
    
    public static string o9harrow {
        get {
            return ResourceManager.GetString("o9harrow", resourceCulture);
        }
    }
    
    public static string o9hart {
        get {
            return ResourceManager.GetString("o9hart", resourceCulture);
        }
    }
    
    public static string o9heyne {
        get {
            return ResourceManager.GetString("o9heyne", resourceCulture);
        }
    }
    
    public static string o9hickey {
        get {
            return ResourceManager.GetString("o9hickey", resourceCulture);
        }
    }
    
    public static string o9hoollaghan {
        get {
            return ResourceManager.GetString("o9hoollaghan", resourceCulture);
        }
    }
    
    public static string o9kain {
        get {
            return ResourceManager.GetString("o9kain", resourceCulture);
        }
    }
    
    public static string o9kane {
        get {
            return ResourceManager.GetString("o9kane", resourceCulture);
        }
    }
    
    public static string o9keane {
        get {
            return ResourceManager.GetString("o9keane", resourceCulture);
        }
    }
    
    public static string o9kearney {
        get {
            return ResourceManager.GetString("o9kearney", resourceCulture);
        }
    }
    
    public static string o9kelly {
        get {
            return ResourceManager.GetString("o9kelly", resourceCulture);
        }
    }
    
    public static string o9lennon {
        get {
            return ResourceManager.GetString("o9lennon", resourceCulture);
        }
    }
    
    public static string o9malley {
        get {
            return ResourceManager.GetString("o9malley", resourceCulture);
        }
    }
    
    public static string o9mallie {
        get {
            return ResourceManager.GetString("o9mallie", resourceCulture);
        }
    }
    
    public static string o9manlie {
        get {
            return ResourceManager.GetString("o9manlie", resourceCulture);
        }
    }
    
    public static string o9meachair {
        get {
            return ResourceManager.GetString("o9meachair", resourceCulture);
        }
    }
    
    public static string o9meagher {
        get {
            return ResourceManager.GetString("o9meagher", resourceCulture);
        }
    }
    
    public static string o9more {
        get {
            return ResourceManager.GetString("o9more", resourceCulture);
        }
    }
    
    public static string o9mullally {
        get {
            return ResourceManager.GetString("o9mullally", resourceCulture);
        }
    }
    
    public static string o9neal {
        get {
            return ResourceManager.GetString("o9neal", resourceCulture);
        }
    }
    
    public static string o9neil {
        get {
            return ResourceManager.GetString("o9neil", resourceCulture);
        }
    }
    
    public static string o9neill {
        get {
            return ResourceManager.GetString("o9neill", resourceCulture);
        }
    }
    
    public static string o9nolan {
        get {
            return ResourceManager.GetString("o9nolan", resourceCulture);
        }
    }
    
    public static string o9quin {
        get {
            return ResourceManager.GetString("o9quin", resourceCulture);
        }
    }
    
    public static string o9quinlan {
        get {
            return ResourceManager.GetString("o9quinlan", resourceCulture);
        }
    }
    
    public static string o9quinn {
        get {
            return ResourceManager.GetString("o9quinn", resourceCulture);
        }
    }
    
    public static string o9reagan {
        get {
            return ResourceManager.GetString("o9reagan", resourceCulture);
        }
    }
    
    public static string o9reiley {
        get {
            return ResourceManager.GetString("o9reiley", resourceCulture);
        }
    }
    
    public static string o9reilly {
        get {
            return ResourceManager.GetString("o9reilly", resourceCulture);
        }
    }
    
    public static string o9rielly {
        get {
            return ResourceManager.GetString("o9rielly", resourceCulture);
        }
    }
    
    public static string o9riley {
        get {
            return ResourceManager.GetString("o9riley", resourceCulture);
        }
    }
    
    public static string o9rilly {
        get {
            return ResourceManager.GetString("o9rilly", resourceCulture);
        }
    }
    
    public static string o9roark {
        get {
            return ResourceManager.GetString("o9roark", resourceCulture);
        }
    }
    
    public static string o9rosa {
        get {
            return ResourceManager.GetString("o9rosa", resourceCulture);
        }
    }
    
    public static string o9rourke {
        get {
            return ResourceManager.GetString("o9rourke", resourceCulture);
        }
    }
    
    public static string o9se {
        get {
            return ResourceManager.GetString("o9se", resourceCulture);
        }
    }
    
    public static string o9sewell {
        get {
            return ResourceManager.GetString("o9sewell", resourceCulture);
        }
    }
    
    public static string o9shannassy {
        get {
            return ResourceManager.GetString("o9shannassy", resourceCulture);
        }
    }
    
    public static string o9shannessy {
        get {
            return ResourceManager.GetString("o9shannessy", resourceCulture);
        }
    }
    
    public static string o9shaughnessy {
        get {
            return ResourceManager.GetString("o9shaughnessy", resourceCulture);
        }
    }
    
    public static string o9shaunessy {
        get {
            return ResourceManager.GetString("o9shaunessy", resourceCulture);
        }
    }
    
    public static string o9shay {
        get {
            return ResourceManager.GetString("o9shay", resourceCulture);
        }
    }
    
    public static string o9shea {
        get {
            return ResourceManager.GetString("o9shea", resourceCulture);
        }
    }
    
    public static string o9shee {
        get {
            return ResourceManager.GetString("o9shee", resourceCulture);
        }
    }
    
    public static string o9sullivan {
        get {
            return ResourceManager.GetString("o9sullivan", resourceCulture);
        }
    }
    
    public static string o9tierney {
        get {
            return ResourceManager.GetString("o9tierney", resourceCulture);
        }
    }
    
    public static string o9tighe {
        get {
            return ResourceManager.GetString("o9tighe", resourceCulture);
        }
    }
    
    public static string o9tole {
        get {
            return ResourceManager.GetString("o9tole", resourceCulture);
        }
    }
    
    public static string o9toole {
        get {
            return ResourceManager.GetString("o9toole", resourceCulture);
        }
    }
    
    public static string o9towle {
        get {
            return ResourceManager.GetString("o9towle", resourceCulture);
        }
    }
    
    public static string obannon {
        get {
            return ResourceManager.GetString("obannon", resourceCulture);
        }
    }
    
    public static string oconnell {
        get {
            return ResourceManager.GetString("oconnell", resourceCulture);
        }
    }
    
    public static string odonnell {
        get {
            return ResourceManager.GetString("odonnell", resourceCulture);
        }
    }
    
    public static string odwyer {
        get {
            return ResourceManager.GetString("odwyer", resourceCulture);
        }
    }
    
    public static string offutt9offord {
        get {
            return ResourceManager.GetString("offutt9offord", resourceCulture);
        }
    }
    
    public static string ogadhra {
        get {
            return ResourceManager.GetString("ogadhra", resourceCulture);
        }
    }
    
    public static string ogar {
        get {
            return ResourceManager.GetString("ogar", resourceCulture);
        }
    }
    
    public static string ohagerty {
        get {
            return ResourceManager.GetString("ohagerty", resourceCulture);
        }
    }
    
    public static string ohegarty {
        get {
            return ResourceManager.GetString("ohegarty", resourceCulture);
        }
    }
    
    public static string oks {
        get {
            return ResourceManager.GetString("oks", resourceCulture);
        }
    }
    
    public static string ostenson_lunde {
        get {
            return ResourceManager.GetString("ostenson_lunde", resourceCulture);
        }
    }
    
    public static string saint_clair {
        get {
            return ResourceManager.GetString("saint_clair", resourceCulture);
        }
    }
    
    public static string saint_claire {
        get {
            return ResourceManager.GetString("saint_claire", resourceCulture);
        }
    }
    
    public static string saint_jmaes {
        get {
            return ResourceManager.GetString("saint_jmaes", resourceCulture);
        }
    }
    
    public static string spence9thomas {
        get {
            return ResourceManager.GetString("spence9thomas", resourceCulture);
        }
    }
    
    public static string st_clair {
        get {
            return ResourceManager.GetString("st_clair", resourceCulture);
        }
    }
    
    public static string st_james {
        get {
            return ResourceManager.GetString("st_james", resourceCulture);
        }
    }
    
    public static string st_john {
        get {
            return ResourceManager.GetString("st_john", resourceCulture);
        }
    }
    
    public static string st_louis {
        get {
            return ResourceManager.GetString("st_louis", resourceCulture);
        }
    }
    
    public static string st8_clair {
        get {
            return ResourceManager.GetString("st8_clair", resourceCulture);
        }
    }
    
    public static string st8_claire {
        get {
            return ResourceManager.GetString("st8_claire", resourceCulture);
        }
    }
    
    public static string st8_denis {
        get {
            return ResourceManager.GetString("st8_denis", resourceCulture);
        }
    }
    
    public static string st8_dennis {
        get {
            return ResourceManager.GetString("st8_dennis", resourceCulture);
        }
    }
    
    public static string st8_george {
        get {
            return ResourceManager.GetString("st8_george", resourceCulture);
        }
    }
    
    public static string st8_jacques {
        get {
            return ResourceManager.GetString("st8_jacques", resourceCulture);
        }
    }
    
    public static string st8_jarre {
        get {
            return ResourceManager.GetString("st8_jarre", resourceCulture);
        }
    }
    
    public static string st8_jeor {
        get {
            return ResourceManager.GetString("st8_jeor", resourceCulture);
        }
    }
    
    public static string st8_john {
        get {
            return ResourceManager.GetString("st8_john", resourceCulture);
        }
    }
    
    public static string st8_johns {
        get {
            return ResourceManager.GetString("st8_johns", resourceCulture);
        }
    }
    
    public static string st8_jorre {
        get {
            return ResourceManager.GetString("st8_jorre", resourceCulture);
        }
    }
    
    public static string st8_julien {
        get {
            return ResourceManager.GetString("st8_julien", resourceCulture);
        }
    }
    
    public static string st8john {
        get {
            return ResourceManager.GetString("st8john", resourceCulture);
        }
    }
    
    public static string van_aalen {
        get {
            return ResourceManager.GetString("van_aalen", resourceCulture);
        }
    }
    
    public static string van_adder {
        get {
            return ResourceManager.GetString("van_adder", resourceCulture);
        }
    }
    
    public static string van_alen {
        get {
            return ResourceManager.GetString("van_alen", resourceCulture);
        }
    }
    
    public static string van_alin {
        get {
            return ResourceManager.GetString("van_alin", resourceCulture);
        }
    }
    
    public static string van_allen {
        get {
            return ResourceManager.GetString("van_allen", resourceCulture);
        }
    }
    
    public static string van_atter {
        get {
            return ResourceManager.GetString("van_atter", resourceCulture);
        }
    }
    
    public static string van_block {
        get {
            return ResourceManager.GetString("van_block", resourceCulture);
        }
    }
    
    public static string van_boldrik {
        get {
            return ResourceManager.GetString("van_boldrik", resourceCulture);
        }
    }
    
    public static string van_bradt {
        get {
            return ResourceManager.GetString("van_bradt", resourceCulture);
        }
    }
    
    public static string van_braeckel {
        get {
            return ResourceManager.GetString("van_braeckel", resourceCulture);
        }
    }
    
    public static string van_braekel {
        get {
            return ResourceManager.GetString("van_braekel", resourceCulture);
        }
    }
    
    public static string van_brakel {
        get {
            return ResourceManager.GetString("van_brakel", resourceCulture);
        }
    }
    
    public static string van_brakele {
        get {
            return ResourceManager.GetString("van_brakele", resourceCulture);
        }
    }
    
    public static string van_coppenaele {
        get {
            return ResourceManager.GetString("van_coppenaele", resourceCulture);
        }
    }
    
    public static string van_coppenolle {
        get {
            return ResourceManager.GetString("van_coppenolle", resourceCulture);
        }
    }
    
    public static string van_dake {
        get {
            return ResourceManager.GetString("van_dake", resourceCulture);
        }
    }
    
    public static string van_de_dood {
        get {
            return ResourceManager.GetString("van_de_dood", resourceCulture);
        }
    }
    
    public static string van_de_velde {
        get {
            return ResourceManager.GetString("van_de_velde", resourceCulture);
        }
    }
    
    public static string van_den_brande {
        get {
            return ResourceManager.GetString("van_den_brande", resourceCulture);
        }
    }
    
    public static string van_den_branden {
        get {
            return ResourceManager.GetString("van_den_branden", resourceCulture);
        }
    }
    
    public static string van_den_brander {
        get {
            return ResourceManager.GetString("van_den_brander", resourceCulture);
        }
    }
    
    public static string van_der_merwe {
        get {
            return ResourceManager.GetString("van_der_merwe", resourceCulture);
        }
    }
    
    public static string van_der_veer {
        get {
            return ResourceManager.GetString("van_der_veer", resourceCulture);
        }
    }
    
    public static string van_der_vliedt {
        get {
            return ResourceManager.GetString("van_der_vliedt", resourceCulture);
        }
    }
    
    public static string van_der_vliet {
        get {
            return ResourceManager.GetString("van_der_vliet", resourceCulture);
        }
    }
    
    public static string van_der_vliett {
        get {
            return ResourceManager.GetString("van_der_vliett", resourceCulture);
        }
    }
    
    public static string van_der_voort {
        get {
            return ResourceManager.GetString("van_der_voort", resourceCulture);
        }
    }
    
    public static string van_dood {
        get {
            return ResourceManager.GetString("van_dood", resourceCulture);
        }
    }
    
    public static string van_fleet {
        get {
            return ResourceManager.GetString("van_fleet", resourceCulture);
        }
    }
    
    public static string van_fossen {
        get {
            return ResourceManager.GetString("van_fossen", resourceCulture);
        }
    }
    
    public static string van_gilder {
        get {
            return ResourceManager.GetString("van_gilder", resourceCulture);
        }
    }
    
    public static string van_hees {
        get {
            return ResourceManager.GetString("van_hees", resourceCulture);
        }
    }
    
    public static string van_horn {
        get {
            return ResourceManager.GetString("van_horn", resourceCulture);
        }
    }
    
    public static string van_horne {
        get {
            return ResourceManager.GetString("van_horne", resourceCulture);
        }
    }
    
    public static string van_kenhove {
        get {
            return ResourceManager.GetString("van_kenhove", resourceCulture);
        }
    }
    
    public static string van_kortryk {
        get {
            return ResourceManager.GetString("van_kortryk", resourceCulture);
        }
    }
    
    public static string van_kuykendall {
        get {
            return ResourceManager.GetString("van_kuykendall", resourceCulture);
        }
    }
    
    public static string van_natta {
        get {
            return ResourceManager.GetString("van_natta", resourceCulture);
        }
    }
    
    public static string van_neck {
        get {
            return ResourceManager.GetString("van_neck", resourceCulture);
        }
    }
    
    public static string van_patten {
        get {
            return ResourceManager.GetString("van_patten", resourceCulture);
        }
    }
    
    public static string van_sandt {
        get {
            return ResourceManager.GetString("van_sandt", resourceCulture);
        }
    }
    
    public static string van_sant {
        get {
            return ResourceManager.GetString("van_sant", resourceCulture);
        }
    }
    
    public static string van_slyke {
        get {
            return ResourceManager.GetString("van_slyke", resourceCulture);
        }
    }
    
    public static string van_sutphen {
        get {
            return ResourceManager.GetString("van_sutphen", resourceCulture);
        }
    }
    
    public static string van_tienhoven {
        get {
            return ResourceManager.GetString("van_tienhoven", resourceCulture);
        }
    }
    
    public static string van_tilberg {
        get {
            return ResourceManager.GetString("van_tilberg", resourceCulture);
        }
    }
    
    public static string van_tilburg {
        get {
            return ResourceManager.GetString("van_tilburg", resourceCulture);
        }
    }
    
    public static string van_tilburgh {
        get {
            return ResourceManager.GetString("van_tilburgh", resourceCulture);
        }
    }
    
    public static string van_tilbury {
        get {
            return ResourceManager.GetString("van_tilbury", resourceCulture);
        }
    }
    
    public static string van_tillburg {
        get {
            return ResourceManager.GetString("van_tillburg", resourceCulture);
        }
    }
    
    public static string van_vliet {
        get {
            return ResourceManager.GetString("van_vliet", resourceCulture);
        }
    }
    
    public static string van_vossen {
        get {
            return ResourceManager.GetString("van_vossen", resourceCulture);
        }
    }
    
    public static string van_wicklen {
        get {
            return ResourceManager.GetString("van_wicklen", resourceCulture);
        }
    }
    
    public static string van_zandt {
        get {
            return ResourceManager.GetString("van_zandt", resourceCulture);
        }
    }
    
    public static string van_zeeland {
        get {
            return ResourceManager.GetString("van_zeeland", resourceCulture);
        }
    }
    
    public static string van_zutphen {
        get {
            return ResourceManager.GetString("van_zutphen", resourceCulture);
        }
    }
    
    public static string vanarsdale {
        get {
            return ResourceManager.GetString("vanarsdale", resourceCulture);
        }
    }
    
    public static string vanarsdalen {
        get {
            return ResourceManager.GetString("vanarsdalen", resourceCulture);
        }
    }
    
    public static string vandemerwe {
        get {
            return ResourceManager.GetString("vandemerwe", resourceCulture);
        }
    }
    
    public static string vanderheijden {
        get {
            return ResourceManager.GetString("vanderheijden", resourceCulture);
        }
    }
    
    public static string vanderheyden {
        get {
            return ResourceManager.GetString("vanderheyden", resourceCulture);
        }
    }
    
    public static string vandermerwe {
        get {
            return ResourceManager.GetString("vandermerwe", resourceCulture);
        }
    }
    
    public static string vannatta {
        get {
            return ResourceManager.GetString("vannatta", resourceCulture);
        }
    }
    
    public static string vanseters {
        get {
            return ResourceManager.GetString("vanseters", resourceCulture);
        }
    }
}
