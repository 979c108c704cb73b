namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

public partial class Strings
{
    public static string resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296
    {
        get
        {
            return ResourceManager.GetString("resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", resourceCulture);
        }
    }

    public static string resource152D02CFC24AEF5970BFDFA74D02AB03554BDEBA9CA92D748656CEB425035EA4
    {
        get
        {
            return ResourceManager.GetString("resource152D02CFC24AEF5970BFDFA74D02AB03554BDEBA9CA92D748656CEB425035EA4", resourceCulture);
        }
    }

    public static string resource154ECAD325BF7F9929BC431A314F6039095CAF307F465C714B69A146799884B9
    {
        get
        {
            return ResourceManager.GetString("resource154ECAD325BF7F9929BC431A314F6039095CAF307F465C714B69A146799884B9", resourceCulture);
        }
    }

    public static string resource15B26B93B082F9C3CDC909637196D08652D968B3F89ED157641A0B0226935081
    {
        get
        {
            return ResourceManager.GetString("resource15B26B93B082F9C3CDC909637196D08652D968B3F89ED157641A0B0226935081", resourceCulture);
        }
    }

    public static string resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD
    {
        get
        {
            return ResourceManager.GetString("resource15B61974B2707A7B3D4201385E0F01F4FF5EB1F17C5639D98788EE5ADD2025CD", resourceCulture);
        }
    }

    public static string resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8
    {
        get
        {
            return ResourceManager.GetString("resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8", resourceCulture);
        }
    }

    public static string resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1
    {
        get
        {
            return ResourceManager.GetString("resource1666E5E268F560D1D0EEEAEC46EB382B8ABB05B6A72C758E2FE1810EB3D735C1", resourceCulture);
        }
    }

    public static string resource167D14AD80F102148611C7BA304B09705F254CE294FF81923E68B11EAB59097E
    {
        get
        {
            return ResourceManager.GetString("resource167D14AD80F102148611C7BA304B09705F254CE294FF81923E68B11EAB59097E", resourceCulture);
        }
    }

    public static string resource16CE2E9CB7F2C01BA72F89159CC6C5CB0AF13A0E47D9FE2D61FEA11B5A3BEC08
    {
        get
        {
            return ResourceManager.GetString("resource16CE2E9CB7F2C01BA72F89159CC6C5CB0AF13A0E47D9FE2D61FEA11B5A3BEC08", resourceCulture);
        }
    }

    public static string resource16F61207EF86C9E6AC1BB3F118B30B803E5FA6353C4708C80841A936838BE66B
    {
        get
        {
            return ResourceManager.GetString("resource16F61207EF86C9E6AC1BB3F118B30B803E5FA6353C4708C80841A936838BE66B", resourceCulture);
        }
    }

    public static string resource174155E777E2C6B5B888209FEF9362504D153065957AEAEDA84DF4AEF48E450F
    {
        get
        {
            return ResourceManager.GetString("resource174155E777E2C6B5B888209FEF9362504D153065957AEAEDA84DF4AEF48E450F", resourceCulture);
        }
    }

    public static string resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55
    {
        get
        {
            return ResourceManager.GetString("resource18067406AFFE8F3903F62F603BB0DEFB266CB4E421DEB377E8F27E1434C90F55", resourceCulture);
        }
    }

    public static string resource18522CABCA5D7F79C28576D59DB9A047E11203247445A44A6D5F6AB1A6A07769
    {
        get
        {
            return ResourceManager.GetString("resource18522CABCA5D7F79C28576D59DB9A047E11203247445A44A6D5F6AB1A6A07769", resourceCulture);
        }
    }

    public static string resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929
    {
        get
        {
            return ResourceManager.GetString("resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929", resourceCulture);
        }
    }

    public static string resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21
    {
        get
        {
            return ResourceManager.GetString("resource189F3E5FD5270B4C653FD2F05CC9C1E1F554D91B73D17F06AA967FD2367C6A21", resourceCulture);
        }
    }

    public static string resource1946317B31FB1BCC0D36F946D7540DD110CF30EADEB9EC4788C40052058D63EA
    {
        get
        {
            return ResourceManager.GetString("resource1946317B31FB1BCC0D36F946D7540DD110CF30EADEB9EC4788C40052058D63EA", resourceCulture);
        }
    }

    public static string resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3
    {
        get
        {
            return ResourceManager.GetString("resource19B3B12D89ED221BC4ABBB644BDAEC0296CD8D3DFD712196824AD91616FB6EF3", resourceCulture);
        }
    }

    public static string resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712
    {
        get
        {
            return ResourceManager.GetString("resource19E3DF8F01B5382CE58258038F16A44F68FC6833969872FA5B0147CFFBD66712", resourceCulture);
        }
    }

    public static string resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C
    {
        get
        {
            return ResourceManager.GetString("resource19E7D4B693E1244B3CA75A5359ABA8DF26ED71FE470323918168DD3DFED97F7C", resourceCulture);
        }
    }

    public static string resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C
    {
        get
        {
            return ResourceManager.GetString("resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C", resourceCulture);
        }
    }

    public static string resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB
    {
        get
        {
            return ResourceManager.GetString("resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", resourceCulture);
        }
    }

    public static string resource1A6F711E81B5F8F42D8E18E4AA18C17A0C127137581F126E2AD491567BB888F8
    {
        get
        {
            return ResourceManager.GetString("resource1A6F711E81B5F8F42D8E18E4AA18C17A0C127137581F126E2AD491567BB888F8", resourceCulture);
        }
    }

    public static string resource1A8D944AE1B8017F23A5EDE67799AF19ED6C02D235CF7A901ADB02DE6FD73FF9
    {
        get
        {
            return ResourceManager.GetString("resource1A8D944AE1B8017F23A5EDE67799AF19ED6C02D235CF7A901ADB02DE6FD73FF9", resourceCulture);
        }
    }

    public static string resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B
    {
        get
        {
            return ResourceManager.GetString("resource1A9ED9CDAB72242BD651F2EF0A06DB706BC4CD37CB0199AB80DF6C0286A0226B", resourceCulture);
        }
    }

    public static string resource1AAD67B912971D81AB13CD4C7ADBEF53CEDD845DECE6F2E1A51D9E8BF8E4CCD1
    {
        get
        {
            return ResourceManager.GetString("resource1AAD67B912971D81AB13CD4C7ADBEF53CEDD845DECE6F2E1A51D9E8BF8E4CCD1", resourceCulture);
        }
    }

    public static string resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB
    {
        get
        {
            return ResourceManager.GetString("resource1B34932B1EB9FCC72F28FC177A5F458BDF8DEE742F7839252F95285B3B5A35AB", resourceCulture);
        }
    }

    public static string resource1B4E4D58B5357DE525C06D2F2DCFAEC897FDFA7C66F6B44E1B8C730FF271A969
    {
        get
        {
            return ResourceManager.GetString("resource1B4E4D58B5357DE525C06D2F2DCFAEC897FDFA7C66F6B44E1B8C730FF271A969", resourceCulture);
        }
    }

    public static string resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C
    {
        get
        {
            return ResourceManager.GetString("resource1B57EEE69A703A80AD1024BD6CCD05313737040868B99509D15EB9A26ABF686C", resourceCulture);
        }
    }

    public static string resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB
    {
        get
        {
            return ResourceManager.GetString("resource1B8303671F321437752B465D5E13A91B59A6FC5B79D8D49439EB6F2AC064BCFB", resourceCulture);
        }
    }

    public static string resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60
    {
        get
        {
            return ResourceManager.GetString("resource1B986E4ECA33B79103147CF06B6AAF88E79069B807500BBBA3939E21EFDFFE60", resourceCulture);
        }
    }

    public static string resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E
    {
        get
        {
            return ResourceManager.GetString("resource1BC4B6549C313F9E19ED6A1E9A62F95D07AA7540A37CC06F47C7072E10DF6C5E", resourceCulture);
        }
    }

    public static string resource1BC83CAD93350CDD304AE021207EAAF1CFA661EF4EDB04496D70971FA0A0D40D
    {
        get
        {
            return ResourceManager.GetString("resource1BC83CAD93350CDD304AE021207EAAF1CFA661EF4EDB04496D70971FA0A0D40D", resourceCulture);
        }
    }

    public static string resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8
    {
        get
        {
            return ResourceManager.GetString("resource1C6A542794008F3E7CADCB976257AC14263D2DF13B7858E89D488ACD070A07D8", resourceCulture);
        }
    }

    public static string resource1C956246943D5A2CBF86944863C4FA418B53D69DE407785C56CC5B0A26ABEBB7
    {
        get
        {
            return ResourceManager.GetString("resource1C956246943D5A2CBF86944863C4FA418B53D69DE407785C56CC5B0A26ABEBB7", resourceCulture);
        }
    }

    public static string resource1CF7404A54292C12460F41EFBF4C5A81B15129568A5983E0FDC966235424732D
    {
        get
        {
            return ResourceManager.GetString("resource1CF7404A54292C12460F41EFBF4C5A81B15129568A5983E0FDC966235424732D", resourceCulture);
        }
    }

    public static string resource1D2C41014CE60DC5202ADC5CB51A08507778F630A68F3F0912C495D47A4E525A
    {
        get
        {
            return ResourceManager.GetString("resource1D2C41014CE60DC5202ADC5CB51A08507778F630A68F3F0912C495D47A4E525A", resourceCulture);
        }
    }

    public static string resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523
    {
        get
        {
            return ResourceManager.GetString("resource1D2E68939C3D8CD13D6EDC871C57AC12882E6E3E4C3594EE416D8616DF2CC523", resourceCulture);
        }
    }

    public static string resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48
    {
        get
        {
            return ResourceManager.GetString("resource1D5BE9067334ADE0DC9D2ACD189031FB177F8A0EA0C2DAD00D294C187CE54C48", resourceCulture);
        }
    }

    public static string resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459
    {
        get
        {
            return ResourceManager.GetString("resource1D82F61B5FF6BDCAA7C6DF6C3780E4B0FBF9086586D53B1904DFD2624F973459", resourceCulture);
        }
    }

    public static string resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA
    {
        get
        {
            return ResourceManager.GetString("resource1DA1A68D5D6A8F0BFBB089A5E25A6FB887B82581BDEB0D385366B7D9BC9C9DEA", resourceCulture);
        }
    }

    public static string resource1E26BBE775FE537296C31E12F26E782CA011E3A536F67E882F3E91D053260058
    {
        get
        {
            return ResourceManager.GetString("resource1E26BBE775FE537296C31E12F26E782CA011E3A536F67E882F3E91D053260058", resourceCulture);
        }
    }

    public static string resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261
    {
        get
        {
            return ResourceManager.GetString("resource1F33240C27F09A91A3A26DF6E8E0700A3D1A30C0A7D262C40CBBE3E3AD3E1261", resourceCulture);
        }
    }

    public static string resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2
    {
        get
        {
            return ResourceManager.GetString("resource1F65C49FF4ABC9F445CB4F1B49C40866DAF8B962F6E93289BAFDA5E59C2107F2", resourceCulture);
        }
    }

    public static string resource1FF7E06C4E6B7A2A5C10AFBC7E0A85426537512DDEA6FDA4541535D40D209C16
    {
        get
        {
            return ResourceManager.GetString("resource1FF7E06C4E6B7A2A5C10AFBC7E0A85426537512DDEA6FDA4541535D40D209C16", resourceCulture);
        }
    }

    public static string resource201C49A4F4F193C0F023E646416FFB2538A6C4E1238DA9DEBCE2C350DD5ECA36
    {
        get
        {
            return ResourceManager.GetString("resource201C49A4F4F193C0F023E646416FFB2538A6C4E1238DA9DEBCE2C350DD5ECA36", resourceCulture);
        }
    }

    public static string resource202842A7942C484A0F78CBAD4BE0B747DD596648ACF7B0672FC449B462AEEAE3
    {
        get
        {
            return ResourceManager.GetString("resource202842A7942C484A0F78CBAD4BE0B747DD596648ACF7B0672FC449B462AEEAE3", resourceCulture);
        }
    }

    public static string resource20965CDEE97A47612BC7C8DDB401C2E3E7B61E5F6E7D19696333C3233668B197
    {
        get
        {
            return ResourceManager.GetString("resource20965CDEE97A47612BC7C8DDB401C2E3E7B61E5F6E7D19696333C3233668B197", resourceCulture);
        }
    }

    public static string resource20D98E671627857F36FC4BC18EC56DBF27AE4DE604CDBD34DA9DA8293983E8FF
    {
        get
        {
            return ResourceManager.GetString("resource20D98E671627857F36FC4BC18EC56DBF27AE4DE604CDBD34DA9DA8293983E8FF", resourceCulture);
        }
    }

    public static string resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607
    {
        get
        {
            return ResourceManager.GetString("resource21476F00FDCFAB750C7EB576A422847C41DD165AF30B053CC98D61D16148A607", resourceCulture);
        }
    }

    public static string resource21545990B52445835BA2A754A45E74BA0B1B3788FB1F8F2CC3D7D4C659D7D5D2
    {
        get
        {
            return ResourceManager.GetString("resource21545990B52445835BA2A754A45E74BA0B1B3788FB1F8F2CC3D7D4C659D7D5D2", resourceCulture);
        }
    }

    public static string resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E
    {
        get
        {
            return ResourceManager.GetString("resource2155D4DAF2CB85C12636AE1C6D849AB3261D23453E341950F40E0403E0A55E0E", resourceCulture);
        }
    }

    public static string resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656
    {
        get
        {
            return ResourceManager.GetString("resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", resourceCulture);
        }
    }

    public static string resource218F16E86E402FBB7A1B84759D3AADB10B0AD7DCAF342A461EB9A48CA2A144C9
    {
        get
        {
            return ResourceManager.GetString("resource218F16E86E402FBB7A1B84759D3AADB10B0AD7DCAF342A461EB9A48CA2A144C9", resourceCulture);
        }
    }

    public static string resource21EF14F924F6A58544BBB6143FAAC96371EFFA5BB4151BD482ADE89C1E6C520F
    {
        get
        {
            return ResourceManager.GetString("resource21EF14F924F6A58544BBB6143FAAC96371EFFA5BB4151BD482ADE89C1E6C520F", resourceCulture);
        }
    }

    public static string resource21F64E61D7E266CE661E95A28456528B52B2381B1B6A73C5D89C8D623C8C79A7
    {
        get
        {
            return ResourceManager.GetString("resource21F64E61D7E266CE661E95A28456528B52B2381B1B6A73C5D89C8D623C8C79A7", resourceCulture);
        }
    }

    public static string resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED
    {
        get
        {
            return ResourceManager.GetString("resource220628E32C422630737B00D8595D4C72368E6EE35F8BB9865E5217BC615D28ED", resourceCulture);
        }
    }

    public static string resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63
    {
        get
        {
            return ResourceManager.GetString("resource2257D3D6BE911ED3C356276BC82A2A75C3ECF2CC6AA33E567CF47FCB23657A63", resourceCulture);
        }
    }

    public static string resource2286E733D2BAFA09931BBFD5164E1572469FD0A032226D9727038FFD75A4BB77
    {
        get
        {
            return ResourceManager.GetString("resource2286E733D2BAFA09931BBFD5164E1572469FD0A032226D9727038FFD75A4BB77", resourceCulture);
        }
    }

    public static string resource22912E8A3E8C08CA4ADE89F89B196EA672DADFA238BB76DC9EE4650592A61DB5
    {
        get
        {
            return ResourceManager.GetString("resource22912E8A3E8C08CA4ADE89F89B196EA672DADFA238BB76DC9EE4650592A61DB5", resourceCulture);
        }
    }

    public static string resource22A258E590F3886813BD27B83499B9251C603FC1183A89955F35A878F3EC60CE
    {
        get
        {
            return ResourceManager.GetString("resource22A258E590F3886813BD27B83499B9251C603FC1183A89955F35A878F3EC60CE", resourceCulture);
        }
    }

    public static string resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E
    {
        get
        {
            return ResourceManager.GetString("resource230AE69F4B53EF4D3FC28CC7333E7A8618F160D21362FEB35DB64FE30827729E", resourceCulture);
        }
    }

    public static string resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04
    {
        get
        {
            return ResourceManager.GetString("resource2382F14D03883E943D3FC91F512BA13FD2D98BD457C09997B55331A02C255C04", resourceCulture);
        }
    }

    public static string resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD
    {
        get
        {
            return ResourceManager.GetString("resource238EA2B158BFB40CD19F1548FC42E6AE630E31A8CDC29FB334246D38C36C76BD", resourceCulture);
        }
    }

    public static string resource239C4DD680ABA2DD1BBB4F3165B63780AF0CBE045E7135E275BBCD57663270BC
    {
        get
        {
            return ResourceManager.GetString("resource239C4DD680ABA2DD1BBB4F3165B63780AF0CBE045E7135E275BBCD57663270BC", resourceCulture);
        }
    }

    public static string resource23DD165FA7F805ED4C07249408B395A131C1F815EF3298713863B81404A3BBBC
    {
        get
        {
            return ResourceManager.GetString("resource23DD165FA7F805ED4C07249408B395A131C1F815EF3298713863B81404A3BBBC", resourceCulture);
        }
    }

    public static string resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88
    {
        get
        {
            return ResourceManager.GetString("resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", resourceCulture);
        }
    }

    public static string resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F
    {
        get
        {
            return ResourceManager.GetString("resource23F8ED80339D396EA4C820BE5B7C0A5CB4629B97C20D1F6101B25E9336D61A1F", resourceCulture);
        }
    }

    public static string resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F
    {
        get
        {
            return ResourceManager.GetString("resource243FE3A0CCBDB057F3979ED67264BD14F4DDEB6A7D55572A31094B7D0ABC144F", resourceCulture);
        }
    }

    public static string resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D
    {
        get
        {
            return ResourceManager.GetString("resource24A9426AB4ABB9E71EBBC1656C1521748CADF0F6624F6F95AEBA2B746D85B68D", resourceCulture);
        }
    }

    public static string resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C
    {
        get
        {
            return ResourceManager.GetString("resource24BD0CDAD84FDBB45CD6636288C98B7A86EA2117CB25AC49DA6CA7C8A8E9C87C", resourceCulture);
        }
    }

    public static string resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72
    {
        get
        {
            return ResourceManager.GetString("resource2558566C5E58D4C6547AF738CCA32029A083177A654FDD0561D2D5C0407A3E72", resourceCulture);
        }
    }

    public static string resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2
    {
        get
        {
            return ResourceManager.GetString("resource257E0D963021FA276ADECBF58ED1C83DA20B2EC0263635D920B172CBF584E6C2", resourceCulture);
        }
    }

    public static string resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3
    {
        get
        {
            return ResourceManager.GetString("resource25C1451CB4093DE14043ABBD63DC6E206665FC7696C22080FDCD8A1BA385B2C3", resourceCulture);
        }
    }

    public static string resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D
    {
        get
        {
            return ResourceManager.GetString("resource25DAFA5CD8D6D58FEF00D013AD71F940E15A3AFD7FCEAF514DDFCD25E0F2E04D", resourceCulture);
        }
    }

    public static string resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F
    {
        get
        {
            return ResourceManager.GetString("resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F", resourceCulture);
        }
    }

    public static string resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2
    {
        get
        {
            return ResourceManager.GetString("resource269D0B8073618C12C94D1AD16F0EDA4A35E15C80EE401E8A7227A5068C9669E2", resourceCulture);
        }
    }

    public static string resource26A942FBEF1C09D6612D4492DE893685E1166E30374CF73D849C52D4C1820A8A
    {
        get
        {
            return ResourceManager.GetString("resource26A942FBEF1C09D6612D4492DE893685E1166E30374CF73D849C52D4C1820A8A", resourceCulture);
        }
    }

    public static string resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744
    {
        get
        {
            return ResourceManager.GetString("resource26C1AD8C5B38FF8A76E31436EB266752EBCBBFA87B710836107D70DC2A7CE744", resourceCulture);
        }
    }

    public static string resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B
    {
        get
        {
            return ResourceManager.GetString("resource27812235AA213FCECFC6498F9E88D4D5F9A2DE759A311E460FA0FA4AAA48207B", resourceCulture);
        }
    }

    public static string resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1
    {
        get
        {
            return ResourceManager.GetString("resource279D52DC76687D963961C907AAE03590B62CEEDC4C89C127BF7D9E3A9818BAB1", resourceCulture);
        }
    }

    public static string resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774
    {
        get
        {
            return ResourceManager.GetString("resource27E8924E249FC05BBF07AFA81F25EB5881A37D25B6D587D49E8E3E04A723E774", resourceCulture);
        }
    }

    public static string resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93
    {
        get
        {
            return ResourceManager.GetString("resource27EEF8BF638D7ACB3A3BAE9C6621DB2C2A1F13B125F7DDD24D50E8D74BFECD93", resourceCulture);
        }
    }

    public static string resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275
    {
        get
        {
            return ResourceManager.GetString("resource2808CE231510735D88CADDE3549542882AAC5C706EE9CA5280D35FA9F1FFB275", resourceCulture);
        }
    }

    public static string resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236
    {
        get
        {
            return ResourceManager.GetString("resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", resourceCulture);
        }
    }

    public static string resource2921C48FAFE7861F50CDBB92BBB451307052D0D5EDAC67754F9031D101ED9EF2
    {
        get
        {
            return ResourceManager.GetString("resource2921C48FAFE7861F50CDBB92BBB451307052D0D5EDAC67754F9031D101ED9EF2", resourceCulture);
        }
    }

    public static string resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB
    {
        get
        {
            return ResourceManager.GetString("resource294EF7803B6F39B85D8E393C12949D40C26048B01072D88839A6EF555BF708AB", resourceCulture);
        }
    }

    public static string resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82
    {
        get
        {
            return ResourceManager.GetString("resource2955789AA4F8EB36EFF9A834022093CD5B4E9E564B0F3032EF78C6F1B4625B82", resourceCulture);
        }
    }

    public static string resource299FF9292A0AA85A6A5942A21CA4A397EA1DC62F62A297DD258918B5AB42C45A
    {
        get
        {
            return ResourceManager.GetString("resource299FF9292A0AA85A6A5942A21CA4A397EA1DC62F62A297DD258918B5AB42C45A", resourceCulture);
        }
    }

    public static string resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8
    {
        get
        {
            return ResourceManager.GetString("resource2A56FD3D02E661ECA03DFE104821DA733A41A04BDA8FABBDF5B967DBE43642D8", resourceCulture);
        }
    }

    public static string resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94
    {
        get
        {
            return ResourceManager.GetString("resource2A88E3EA7158BDC24D31A0751E693FF7BD69FEEFC247DC184410457D66E07F94", resourceCulture);
        }
    }

    public static string resource2AACBF44FFE172DEFE883207CF6A69CCAD6791BC14CEDDD1BE12545E9C38C826
    {
        get
        {
            return ResourceManager.GetString("resource2AACBF44FFE172DEFE883207CF6A69CCAD6791BC14CEDDD1BE12545E9C38C826", resourceCulture);
        }
    }

    public static string resource2AB0AFF3ADC0C86445F17CAC23DA4A519829BA2EE1175B95D264507D3B7FC6A0
    {
        get
        {
            return ResourceManager.GetString("resource2AB0AFF3ADC0C86445F17CAC23DA4A519829BA2EE1175B95D264507D3B7FC6A0", resourceCulture);
        }
    }

    public static string resource2ADE52354FCDFAA70C8ECC47B80DEE98B2783A683FCA450913D7E82E22DB5B3D
    {
        get
        {
            return ResourceManager.GetString("resource2ADE52354FCDFAA70C8ECC47B80DEE98B2783A683FCA450913D7E82E22DB5B3D", resourceCulture);
        }
    }

    public static string resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7
    {
        get
        {
            return ResourceManager.GetString("resource2AE0AF3B888E3FD27D3892A7257D38E656A977108A489B6252C10E1DFA0BA9B7", resourceCulture);
        }
    }

    public static string resource2B065C7C9CE466E5EBCAD757987D5D660EE4C9EA708BC62C43444B53334738BA
    {
        get
        {
            return ResourceManager.GetString("resource2B065C7C9CE466E5EBCAD757987D5D660EE4C9EA708BC62C43444B53334738BA", resourceCulture);
        }
    }

    public static string resource2B65A540967AD61C85C3A7252ACB5DDDC3A09610D607A9FF07D2BC4B550B63C9
    {
        get
        {
            return ResourceManager.GetString("resource2B65A540967AD61C85C3A7252ACB5DDDC3A09610D607A9FF07D2BC4B550B63C9", resourceCulture);
        }
    }

    public static string resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B
    {
        get
        {
            return ResourceManager.GetString("resource2B67779D5ED71BEE1A1CDC52D29F56FBCA50213E0A2E82ABF1F13133C446D43B", resourceCulture);
        }
    }

    public static string resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3
    {
        get
        {
            return ResourceManager.GetString("resource2B7DF80764B5F2E29FE3DAEAD7F7AE608C667EF16A5C581953948F177DFECBD3", resourceCulture);
        }
    }

    public static string resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E
    {
        get
        {
            return ResourceManager.GetString("resource2B91B12DF9BA2BEF8C6876E759B67A9F919F30DB98FD4A80CE52703F6FEC990E", resourceCulture);
        }
    }

    public static string resource2CD64AD2F0EB85DF57373950FF4B1104875C207C821A83F5E3056A8CEE85DDA3
    {
        get
        {
            return ResourceManager.GetString("resource2CD64AD2F0EB85DF57373950FF4B1104875C207C821A83F5E3056A8CEE85DDA3", resourceCulture);
        }
    }
}
