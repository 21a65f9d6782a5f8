using System.Runtime.Serialization;

namespace Jalnerio.Infrastructure.ServiceInterface.Localization
{
    /// <summary>
    /// ApplicationLanguage enum.
    /// </summary>
    [DataContract]
    public enum ApplicationLanguagesEnum
    {
        /// <summary>
        /// Language4
        /// </summary>
        [EnumMember]
        Hebrew = 1,
        He = Hebrew,

        /// <summary>
        /// Language5
        /// </summary>
        [EnumMember]
        EnglishBritish = 2,
        En = EnglishBritish,
        English = EnglishBritish,

        /// <summary>
        /// Language6
        /// </summary>
        [EnumMember]
        EnglishAmerican = 3,

        /// <summary>
        /// Language7
        /// </summary>
        [EnumMember]
        German = 4,

        /// <summary>
        /// Language8
        /// </summary>
        [EnumMember]
        Spanish = 5,

        /// <summary>
        /// Language9
        /// </summary>
        [EnumMember]
        French = 6,

        /// <summary>
        /// Language10
        /// </summary>
        [EnumMember]
        Ukrainian = 7,

        /// <summary>
        /// Language11
        /// </summary>
        [EnumMember]
        Italian = 8,

        /// <summary>
        /// Language12
        /// </summary>
        [EnumMember]
        Indonesian = 9,

        /// <summary>
        /// Language13
        /// </summary>
        [EnumMember]
        Icelandic = 10,

        /// <summary>
        /// Language14
        /// </summary>
        [EnumMember]
        Albanian = 11,

        /// <summary>
        /// Language15
        /// </summary>
        [EnumMember]
        Estonian = 12,

        /// <summary>
        /// Language16
        /// </summary>
        [EnumMember]
        Afrikaans = 13,

        /// <summary>
        /// Language17
        /// </summary>
        [EnumMember]
        Basque = 14,

        /// <summary>
        /// Language18
        /// </summary>
        [EnumMember]
        Bulgarian = 15,

        /// <summary>
        /// Language19
        /// </summary>
        [EnumMember]
        Danish = 16,

        /// <summary>
        /// Language20
        /// </summary>
        [EnumMember]
        Dutch = 17,

        /// <summary>
        /// Language21
        /// </summary>
        [EnumMember]
        Hungarian = 18,

        /// <summary>
        /// Language22
        /// </summary>
        [EnumMember]
        Vietnamese = 19,

        /// <summary>
        /// Language23
        /// </summary>
        [EnumMember]
        Greek = 20,

        /// <summary>
        /// Language24
        /// </summary>
        [EnumMember]
        Japanese = 21,

        /// <summary>
        /// Language25
        /// </summary>
        [EnumMember]
        Latvian = 22,

        /// <summary>
        /// Language26
        /// </summary>
        [EnumMember]
        Lithuanian = 23,

        /// <summary>
        /// Language27
        /// </summary>
        [EnumMember]
        Norwegian = 24,

        /// <summary>
        /// Language28
        /// </summary>
        [EnumMember]
        Chinese = 25,

        /// <summary>
        /// Language29
        /// </summary>
        [EnumMember]
        Slovenian = 26,

        /// <summary>
        /// Language30
        /// </summary>
        [EnumMember]
        Slovak = 27,

        /// <summary>
        /// Language31
        /// </summary>
        [EnumMember]
        Serbian = 28,

        /// <summary>
        /// Language32
        /// </summary>
        [EnumMember]
        Arabic = 29,

        /// <summary>
        /// Language33
        /// </summary>
        [EnumMember]
        Polish = 30,

        /// <summary>
        /// Language34
        /// </summary>
        [EnumMember]
        Portuguese = 31,

        /// <summary>
        /// Language35
        /// </summary>
        [EnumMember]
        Finnish = 32,

        /// <summary>
        /// Language36
        /// </summary>
        [EnumMember]
        Persian = 33,

        /// <summary>
        /// Language37
        /// </summary>
        [EnumMember]
        Czech = 34,

        /// <summary>
        /// Language38
        /// </summary>
        [EnumMember]
        Korean = 35,

        /// <summary>
        /// Language39
        /// </summary>
        [EnumMember]
        Catalan = 36,

        /// <summary>
        /// Language40
        /// </summary>
        [EnumMember]
        Croatian = 37,

        /// <summary>
        /// Language41
        /// </summary>
        [EnumMember]
        Romanian = 38,

        /// <summary>
        /// Language42
        /// </summary>
        [EnumMember]
        Russian = 39,

        /// <summary>
        /// Language43
        /// </summary>
        [EnumMember]
        RussianBelarus = 40,

        /// <summary>
        /// Language44
        /// </summary>
        [EnumMember]
        Swedish = 41,

        /// <summary>
        /// Language45
        /// </summary>
        [EnumMember]
        Thai = 42,

        /// <summary>
        /// Language46
        /// </summary>
        [EnumMember]
        Turkish = 43,

        /// <summary>
        /// Language47
        /// </summary>
        [EnumMember]
        AustralianEnglish = 44,

        /// <summary>
        /// Language47
        /// </summary>
        [EnumMember]
        SpanishArgentina = 46,

        /// <summary>
        /// Language48
        /// </summary>
        [EnumMember]
        EnglishPhilippines = 49
    }
}
