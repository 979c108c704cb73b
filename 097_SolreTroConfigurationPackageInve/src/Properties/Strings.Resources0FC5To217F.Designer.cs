namespace SolreTro.ConfigurationPackage.Investigation.Dto.Properties {
    
    public partial class Strings {
        
        public static string resource0FC5A9F776C2BFC7AB694E52D54CE732FF9EC116F574FA320E5433EA9EA0690F {
            get {
                return ResourceManager.GetString("resource0FC5A9F776C2BFC7AB694E52D54CE732FF9EC116F574FA320E5433EA9EA0690F", resourceCulture);
            }
        }
        
        public static string resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B {
            get {
                return ResourceManager.GetString("resource0FD40531E11103147AF599DE230FBC0DEEE3799AA1E92FB8B57B37CDFA1FF35B", resourceCulture);
            }
        }
        
        public static string resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748 {
            get {
                return ResourceManager.GetString("resource10411763F7DA078DBB8267D47FC937F33A4BA777F513F35EE94F0C023E4D7748", resourceCulture);
            }
        }
        
        public static string resource10EB31F15844FA0228219BEB029F814A25AEDDF6C20E893355BC9B84ED02E87D {
            get {
                return ResourceManager.GetString("resource10EB31F15844FA0228219BEB029F814A25AEDDF6C20E893355BC9B84ED02E87D", resourceCulture);
            }
        }
        
        public static string resource111440312F0BF4F6070E030E3D38F6CA924C268FD8A18AE3CB17539B9BAC9BC6 {
            get {
                return ResourceManager.GetString("resource111440312F0BF4F6070E030E3D38F6CA924C268FD8A18AE3CB17539B9BAC9BC6", resourceCulture);
            }
        }
        
        public static string resource113058F14AF95677E0F7B586EBFCBA44675BBC59494DE878BAEED7892DAAF70D {
            get {
                return ResourceManager.GetString("resource113058F14AF95677E0F7B586EBFCBA44675BBC59494DE878BAEED7892DAAF70D", resourceCulture);
            }
        }
        
        public static string resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B {
            get {
                return ResourceManager.GetString("resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", resourceCulture);
            }
        }
        
        public static string resource118304A535DC5159887D70103B12B99519EF837C2FF9671B19C3889649568E96 {
            get {
                return ResourceManager.GetString("resource118304A535DC5159887D70103B12B99519EF837C2FF9671B19C3889649568E96", resourceCulture);
            }
        }
        
        public static string resource11976AF3703E12C26F39D8EE5F676457F054EB8DD76FD77E84B123304D5862FE {
            get {
                return ResourceManager.GetString("resource11976AF3703E12C26F39D8EE5F676457F054EB8DD76FD77E84B123304D5862FE", resourceCulture);
            }
        }
        
        public static string resource11D29AC28F05F34C50FCAFCAE2235BC5921C6136772B05A1840A1B83E29B5A67 {
            get {
                return ResourceManager.GetString("resource11D29AC28F05F34C50FCAFCAE2235BC5921C6136772B05A1840A1B83E29B5A67", resourceCulture);
            }
        }
        
        public static string resource11E455A67C5DB2FE9F2623ED539483CC6B272068901FF9D47399A4AD6196006A {
            get {
                return ResourceManager.GetString("resource11E455A67C5DB2FE9F2623ED539483CC6B272068901FF9D47399A4AD6196006A", resourceCulture);
            }
        }
        
        public static string resource12156E921BDB6085CCC2F0109B8FF8EA8F0B17E8B4FB0741F63B6708B930B380 {
            get {
                return ResourceManager.GetString("resource12156E921BDB6085CCC2F0109B8FF8EA8F0B17E8B4FB0741F63B6708B930B380", resourceCulture);
            }
        }
        
        public static string resource124890880CB0AB1E2755F3F76CA0B0EB1B235794D82EBC3EE04975EA720F7E16 {
            get {
                return ResourceManager.GetString("resource124890880CB0AB1E2755F3F76CA0B0EB1B235794D82EBC3EE04975EA720F7E16", resourceCulture);
            }
        }
        
        public static string resource1260A0DCC18DDFC5EBCA28E7A3F8E261BD549CC69873F7ADF0AF29452B8C093A {
            get {
                return ResourceManager.GetString("resource1260A0DCC18DDFC5EBCA28E7A3F8E261BD549CC69873F7ADF0AF29452B8C093A", resourceCulture);
            }
        }
        
        public static string resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985 {
            get {
                return ResourceManager.GetString("resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985", resourceCulture);
            }
        }
        
        public static string resource132FD0B6EE5FDB2A295637CA4685F92AC3878D484B49BE3F429E69E385675736 {
            get {
                return ResourceManager.GetString("resource132FD0B6EE5FDB2A295637CA4685F92AC3878D484B49BE3F429E69E385675736", resourceCulture);
            }
        }
        
        public static string resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7 {
            get {
                return ResourceManager.GetString("resource137EB92E22011EA73721479D389AB6A53D3AD0E5334D311294174AA29A34BEF7", resourceCulture);
            }
        }
        
        public static string resource139F06B6DBA7C8C7921F7AC64D584BF49040CC99A87471C20296721131DC734C {
            get {
                return ResourceManager.GetString("resource139F06B6DBA7C8C7921F7AC64D584BF49040CC99A87471C20296721131DC734C", resourceCulture);
            }
        }
        
        public static string resource13C8CD0664851369991DBFD6161326F108C232DC06F9D395C516DFE0F6440429 {
            get {
                return ResourceManager.GetString("resource13C8CD0664851369991DBFD6161326F108C232DC06F9D395C516DFE0F6440429", resourceCulture);
            }
        }
        
        public static string resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC {
            get {
                return ResourceManager.GetString("resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC", resourceCulture);
            }
        }
        
        public static string resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB {
            get {
                return ResourceManager.GetString("resource13EF0BC466C896BCE7A6C2BBE5651134999AA11A7A7B40980A9F9A6A267487CB", resourceCulture);
            }
        }
        
        public static string resource14303AA0C4A08D390E1180D9ED4ECBAD43D4C4176D82EA8B8AE3F4B648B07380 {
            get {
                return ResourceManager.GetString("resource14303AA0C4A08D390E1180D9ED4ECBAD43D4C4176D82EA8B8AE3F4B648B07380", resourceCulture);
            }
        }
        
        public static string resource1471E10DE73237FA89444E4BA82293B2A2F87A356733A77E00EE205A021D66A6 {
            get {
                return ResourceManager.GetString("resource1471E10DE73237FA89444E4BA82293B2A2F87A356733A77E00EE205A021D66A6", resourceCulture);
            }
        }
        
        public static string resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597 {
            get {
                return ResourceManager.GetString("resource14876601B2467D3D4E0BD288A95EAFA80A467CB6C8E55F05EA8B73E661CE3597", resourceCulture);
            }
        }
        
        public static string resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE {
            get {
                return ResourceManager.GetString("resource149987D3BBCB51286677C7F48F44F49D347FD6BDD01F93173C3817DB51AF42BE", resourceCulture);
            }
        }
        
        public static string resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27 {
            get {
                return ResourceManager.GetString("resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", resourceCulture);
            }
        }
        
        public static string resource14AB3394F2EAF8E947D9080D1D56636AED944AE79BDEC9FEA3DBF436485FC3DD {
            get {
                return ResourceManager.GetString("resource14AB3394F2EAF8E947D9080D1D56636AED944AE79BDEC9FEA3DBF436485FC3DD", resourceCulture);
            }
        }
        
        public static string resource14B2AD83E9A34D8620489A174F087D74301F2C238F6F8BF7B6742C1DDC47743A {
            get {
                return ResourceManager.GetString("resource14B2AD83E9A34D8620489A174F087D74301F2C238F6F8BF7B6742C1DDC47743A", resourceCulture);
            }
        }
        
        public static string resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C {
            get {
                return ResourceManager.GetString("resource14B63CE71A6ED078F667B3BB0431AC21921C5658D818F71F864749F43BDC6A8C", resourceCulture);
            }
        }
        
        public static string resource14F99D62124728C404A2DF4A70FF3D16D1C4CC033E2AEE5EF5D64B93896FA3A3 {
            get {
                return ResourceManager.GetString("resource14F99D62124728C404A2DF4A70FF3D16D1C4CC033E2AEE5EF5D64B93896FA3A3", resourceCulture);
            }
        }
        
        public static string resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A {
            get {
                return ResourceManager.GetString("resource14FE2DE43FCE7D8C5A2F40B8B4401CF43EBB68D1F66286823C623869BA0F252A", resourceCulture);
            }
        }
        
        public static string resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7 {
            get {
                return ResourceManager.GetString("resource1503916A2AB2B0FD6768D3455FD8F2D9AA3B31333A8507DADCAD983704A975D7", resourceCulture);
            }
        }
        
        public static string resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296 {
            get {
                return ResourceManager.GetString("resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", resourceCulture);
            }
        }
        
        public static string resource154ECAD325BF7F9929BC431A314F6039095CAF307F465C714B69A146799884B9 {
            get {
                return ResourceManager.GetString("resource154ECAD325BF7F9929BC431A314F6039095CAF307F465C714B69A146799884B9", resourceCulture);
            }
        }
        
        public static string resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390 {
            get {
                return ResourceManager.GetString("resource157BFF32BBBBDB2F0F3E936BC5DD240926C09AFC6CB28857A979CF7B255AC390", resourceCulture);
            }
        }
        
        public static string resource15B26B93B082F9C3CDC909637196D08652D968B3F89ED157641A0B0226935081 {
            get {
                return ResourceManager.GetString("resource15B26B93B082F9C3CDC909637196D08652D968B3F89ED157641A0B0226935081", resourceCulture);
            }
        }
        
        public static string resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD {
            get {
                return ResourceManager.GetString("resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", resourceCulture);
            }
        }
        
        public static string resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6 {
            get {
                return ResourceManager.GetString("resource15DD0786F59FE65510887F956EF0CC8424C5E02725B7400B3C6F24FCD9B906A6", resourceCulture);
            }
        }
        
        public static string resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41 {
            get {
                return ResourceManager.GetString("resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41", resourceCulture);
            }
        }
        
        public static string resource161E87671E4C6BA7450165745813588C70EC7DDC4CD246E0511A509A8F0B740D {
            get {
                return ResourceManager.GetString("resource161E87671E4C6BA7450165745813588C70EC7DDC4CD246E0511A509A8F0B740D", resourceCulture);
            }
        }
        
        public static string resource162332F13A800501F47D73986D00DE0BE762BF9F090EFE2D97C561CD713068B6 {
            get {
                return ResourceManager.GetString("resource162332F13A800501F47D73986D00DE0BE762BF9F090EFE2D97C561CD713068B6", resourceCulture);
            }
        }
        
        public static string resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8 {
            get {
                return ResourceManager.GetString("resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8", resourceCulture);
            }
        }
        
        public static string resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1 {
            get {
                return ResourceManager.GetString("resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", resourceCulture);
            }
        }
        
        public static string resource167D14AD80F102148611C7BA304B09705F254CE294FF81923E68B11EAB59097E {
            get {
                return ResourceManager.GetString("resource167D14AD80F102148611C7BA304B09705F254CE294FF81923E68B11EAB59097E", resourceCulture);
            }
        }
        
        public static string resource16F61207EF86C9E6AC1BB3F118B30B803E5FA6353C4708C80841A936838BE66B {
            get {
                return ResourceManager.GetString("resource16F61207EF86C9E6AC1BB3F118B30B803E5FA6353C4708C80841A936838BE66B", resourceCulture);
            }
        }
        
        public static string resource174155E777E2C6B5B888209FEF9362504D153065957AEAEDA84DF4AEF48E450F {
            get {
                return ResourceManager.GetString("resource174155E777E2C6B5B888209FEF9362504D153065957AEAEDA84DF4AEF48E450F", resourceCulture);
            }
        }
        
        public static string resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D {
            get {
                return ResourceManager.GetString("resource17EC3809E02C569B9BE6150000E1D30DAABF211357878C8AF86B2D5A3ADCD09D", resourceCulture);
            }
        }
        
        public static string resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55 {
            get {
                return ResourceManager.GetString("resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55", resourceCulture);
            }
        }
        
        public static string resource18522CABCA5D7F79C28576D59DB9A047E11203247445A44A6D5F6AB1A6A07769 {
            get {
                return ResourceManager.GetString("resource18522CABCA5D7F79C28576D59DB9A047E11203247445A44A6D5F6AB1A6A07769", resourceCulture);
            }
        }
        
        public static string resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929 {
            get {
                return ResourceManager.GetString("resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929", resourceCulture);
            }
        }
        
        public static string resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21 {
            get {
                return ResourceManager.GetString("resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21", resourceCulture);
            }
        }
        
        public static string resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D {
            get {
                return ResourceManager.GetString("resource1914D055D5BD2DD5D414E783377895507014153F6BCD294A7C72C087EE19F48D", resourceCulture);
            }
        }
        
        public static string resource1946317B31FB1BCC0D36F946D7540DD110CF30EADEB9EC4788C40052058D63EA {
            get {
                return ResourceManager.GetString("resource1946317B31FB1BCC0D36F946D7540DD110CF30EADEB9EC4788C40052058D63EA", resourceCulture);
            }
        }
        
        public static string resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD {
            get {
                return ResourceManager.GetString("resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD", resourceCulture);
            }
        }
        
        public static string resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868 {
            get {
                return ResourceManager.GetString("resource1990D8A1FA54CE8CB2F0B228C5725FE27B1FB039104438DD8F4A21813C023868", resourceCulture);
            }
        }
        
        public static string resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209 {
            get {
                return ResourceManager.GetString("resource19971B267D36D9DDE59C73F6660BD8BE2985246EA82EB117FBDA2A11D1251209", resourceCulture);
            }
        }
        
        public static string resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3 {
            get {
                return ResourceManager.GetString("resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", resourceCulture);
            }
        }
        
        public static string resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712 {
            get {
                return ResourceManager.GetString("resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", resourceCulture);
            }
        }
        
        public static string resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C {
            get {
                return ResourceManager.GetString("resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C", resourceCulture);
            }
        }
        
        public static string resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C {
            get {
                return ResourceManager.GetString("resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", resourceCulture);
            }
        }
        
        public static string resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB {
            get {
                return ResourceManager.GetString("resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", resourceCulture);
            }
        }
        
        public static string resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9 {
            get {
                return ResourceManager.GetString("resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9", resourceCulture);
            }
        }
        
        public static string resource1A6F711E81B5F8F42D8E18E4AA18C17A0C127137581F126E2AD491567BB888F8 {
            get {
                return ResourceManager.GetString("resource1A6F711E81B5F8F42D8E18E4AA18C17A0C127137581F126E2AD491567BB888F8", resourceCulture);
            }
        }
        
        public static string resource1A8D944AE1B8017F23A5EDE67799AF19ED6C02D235CF7A901ADB02DE6FD73FF9 {
            get {
                return ResourceManager.GetString("resource1A8D944AE1B8017F23A5EDE67799AF19ED6C02D235CF7A901ADB02DE6FD73FF9", resourceCulture);
            }
        }
        
        public static string resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77 {
            get {
                return ResourceManager.GetString("resource1A901379C3D5B7D3C19AAEE40C01480060AB7099936F1C6757AB6209D5B41E77", resourceCulture);
            }
        }
        
        public static string resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B {
            get {
                return ResourceManager.GetString("resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", resourceCulture);
            }
        }
        
        public static string resource1AAD67B912971D81AB13CD4C7ADBEF53CEDD845DECE6F2E1A51D9E8BF8E4CCD1 {
            get {
                return ResourceManager.GetString("resource1AAD67B912971D81AB13CD4C7ADBEF53CEDD845DECE6F2E1A51D9E8BF8E4CCD1", resourceCulture);
            }
        }
        
        public static string resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB {
            get {
                return ResourceManager.GetString("resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB", resourceCulture);
            }
        }
        
        public static string resource1B4E4D58B5357DE525C06D2F2DCFAEC897FDFA7C66F6B44E1B8C730FF271A969 {
            get {
                return ResourceManager.GetString("resource1B4E4D58B5357DE525C06D2F2DCFAEC897FDFA7C66F6B44E1B8C730FF271A969", resourceCulture);
            }
        }
        
        public static string resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C {
            get {
                return ResourceManager.GetString("resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C", resourceCulture);
            }
        }
        
        public static string resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB {
            get {
                return ResourceManager.GetString("resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB", resourceCulture);
            }
        }
        
        public static string resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60 {
            get {
                return ResourceManager.GetString("resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", resourceCulture);
            }
        }
        
        public static string resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E {
            get {
                return ResourceManager.GetString("resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E", resourceCulture);
            }
        }
        
        public static string resource1BC83CAD93350CDD304AE021207EAAF1CFA661EF4EDB04496D70971FA0A0D40D {
            get {
                return ResourceManager.GetString("resource1BC83CAD93350CDD304AE021207EAAF1CFA661EF4EDB04496D70971FA0A0D40D", resourceCulture);
            }
        }
        
        public static string resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228 {
            get {
                return ResourceManager.GetString("resource1BE745613E45E18117DB89F429EBCB58D604FAB910DD595A326EC94F486F8228", resourceCulture);
            }
        }
        
        public static string resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1 {
            get {
                return ResourceManager.GetString("resource1BF43724986AEAC7207C557772573D69BDB73007E9C50388FFDE00594C87F1D1", resourceCulture);
            }
        }
        
        public static string resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8 {
            get {
                return ResourceManager.GetString("resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8", resourceCulture);
            }
        }
        
        public static string resource1C956246943D5A2CBF86944863C4FA418B53D69DE407785C56CC5B0A26ABEBB7 {
            get {
                return ResourceManager.GetString("resource1C956246943D5A2CBF86944863C4FA418B53D69DE407785C56CC5B0A26ABEBB7", resourceCulture);
            }
        }
        
        public static string resource1D2C41014CE60DC5202ADC5CB51A08507778F630A68F3F0912C495D47A4E525A {
            get {
                return ResourceManager.GetString("resource1D2C41014CE60DC5202ADC5CB51A08507778F630A68F3F0912C495D47A4E525A", resourceCulture);
            }
        }
        
        public static string resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523 {
            get {
                return ResourceManager.GetString("resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", resourceCulture);
            }
        }
        
        public static string resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48 {
            get {
                return ResourceManager.GetString("resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48", resourceCulture);
            }
        }
        
        public static string resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459 {
            get {
                return ResourceManager.GetString("resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459", resourceCulture);
            }
        }
        
        public static string resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA {
            get {
                return ResourceManager.GetString("resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", resourceCulture);
            }
        }
        
        public static string resource1E0C902BCFD4D46C6DA87246B666DA04C43843FAD22ACA4AB36BE9A368A533B0 {
            get {
                return ResourceManager.GetString("resource1E0C902BCFD4D46C6DA87246B666DA04C43843FAD22ACA4AB36BE9A368A533B0", resourceCulture);
            }
        }
        
        public static string resource1E26BBE775FE537296C31E12F26E782CA011E3A536F67E882F3E91D053260058 {
            get {
                return ResourceManager.GetString("resource1E26BBE775FE537296C31E12F26E782CA011E3A536F67E882F3E91D053260058", resourceCulture);
            }
        }
        
        public static string resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46 {
            get {
                return ResourceManager.GetString("resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", resourceCulture);
            }
        }
        
        public static string resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D {
            get {
                return ResourceManager.GetString("resource1F14A4B85048F48C3A21FCE66182D2CB15BD5CFC7820711F9488A81951F4775D", resourceCulture);
            }
        }
        
        public static string resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261 {
            get {
                return ResourceManager.GetString("resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261", resourceCulture);
            }
        }
        
        public static string resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E {
            get {
                return ResourceManager.GetString("resource1F5BB9791A310E136D1564EE23D2A3CC32EA7CE6FA26CB8734EC18B4607AD79E", resourceCulture);
            }
        }
        
        public static string resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2 {
            get {
                return ResourceManager.GetString("resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2", resourceCulture);
            }
        }
        
        public static string resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF {
            get {
                return ResourceManager.GetString("resource1FD0397C6360D19F1B938928B243CBB9601E8F6E4CA47D9EA01F1337AEFC7CBF", resourceCulture);
            }
        }
        
        public static string resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0 {
            get {
                return ResourceManager.GetString("resource1FDD01AD1449A41524F9A7A6C1E6BA36AA08C42BC7353A4F87E589A2A9BECCF0", resourceCulture);
            }
        }
        
        public static string resource1FF7E06C4E6B7A2A5C10AFBC7E0A85426537512DDEA6FDA4541535D40D209C16 {
            get {
                return ResourceManager.GetString("resource1FF7E06C4E6B7A2A5C10AFBC7E0A85426537512DDEA6FDA4541535D40D209C16", resourceCulture);
            }
        }
        
        public static string resource201C49A4F4F193C0F023E646416FFB2538A6C4E1238DA9DEBCE2C350DD5ECA36 {
            get {
                return ResourceManager.GetString("resource201C49A4F4F193C0F023E646416FFB2538A6C4E1238DA9DEBCE2C350DD5ECA36", resourceCulture);
            }
        }
        
        public static string resource202842A7942C484A0F78CBAD4BE0B747DD596648ACF7B0672FC449B462AEEAE3 {
            get {
                return ResourceManager.GetString("resource202842A7942C484A0F78CBAD4BE0B747DD596648ACF7B0672FC449B462AEEAE3", resourceCulture);
            }
        }
        
        public static string resource20965CDEE97A47612BC7C8DDB401C2E3E7B61E5F6E7D19696333C3233668B197 {
            get {
                return ResourceManager.GetString("resource20965CDEE97A47612BC7C8DDB401C2E3E7B61E5F6E7D19696333C3233668B197", resourceCulture);
            }
        }
        
        public static string resource20D98E671627857F36FC4BC18EC56DBF27AE4DE604CDBD34DA9DA8293983E8FF {
            get {
                return ResourceManager.GetString("resource20D98E671627857F36FC4BC18EC56DBF27AE4DE604CDBD34DA9DA8293983E8FF", resourceCulture);
            }
        }
        
        public static string resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607 {
            get {
                return ResourceManager.GetString("resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607", resourceCulture);
            }
        }
        
        public static string resource21545990B52445835BA2A754A45E74BA0B1B3788FB1F8F2CC3D7D4C659D7D5D2 {
            get {
                return ResourceManager.GetString("resource21545990B52445835BA2A754A45E74BA0B1B3788FB1F8F2CC3D7D4C659D7D5D2", resourceCulture);
            }
        }
        
        public static string resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E {
            get {
                return ResourceManager.GetString("resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", resourceCulture);
            }
        }
        
        public static string resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656 {
            get {
                return ResourceManager.GetString("resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", resourceCulture);
            }
        }
    }
}
