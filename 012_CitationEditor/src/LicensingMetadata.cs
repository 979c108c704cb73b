/*
 * Holds compile-time licensing constants: an RSA public key in XML RSAKeyValue form, two API
 * access tokens and a product identifier.
 */
namespace CitationEditor
{
    public static class LicensingMetadata
    {
        /// <summary>
        /// Because these are const, their values are copied into every assembly that references
        /// them at compile time.
        /// </summary>
        public const string ApiPublicKey = "<RSAKeyValue><Modulus>1p7iFoIVdpPlsTXkh9XqJ5QxgNg9AIW7RqoxNLyTjd0AlsInWfrmE2GECyKbgi7eIsrICpzLLAbqtblUsz8VYd0yFwyaNBwrKM2Xmr+P5OKqS79ne2dulNH8DZwZQB5KOdaTEWeiVFFt1/lYbzKFdXMQpl+YXTZublKJmBCKoMe67BmheBBud8TCvpQmIU3Ck4LFLuaRJBH+sE2uqLqmU8h8AtwDJ+wRuq5VW2+Fbn31fawjSTWaUUeUnqeczDBakKnYdYLcCoojH33U5L5RsfrkOWBYUEpJrMWVDYQl83iXCsKjDttJ7phKDMswjCgH1AySdkI5ZH4sVigsqZH9mw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        
        public const string CreateTrialKeyApiAccessToken = "YOUR_CREATE_TRIAL_KEY_ACCESS_TOKEN";
        public const string ActivateApiAccessToken = "YOUR_ACTIVATE_ACCESS_TOKEN";

        public const int ProductId = 0;
    }
}
