/*
 * Declares five int-backed enumerations whose members carry explicit values, so reordering members
 * would not change the numbers they stand for.
 */
namespace ixteNor {
    
    
    /// <summary>
    /// Codes for the WMF, PNG, JPG and BMP image formats, numbered 0 to 3.
    /// </summary>
    public enum __MIDL___MIDL_itf_ixteNorSDK_0000_0000_0001 {
        
        IFT_WMF = 0,
        
        IFT_PNG = 1,
        
        IFT_JPG = 2,
        
        IFT_BMP = 3,
    }
    
    public enum __MIDL___MIDL_itf_ixteNorSDK_0000_0000_0002 {
        CM_FLASH_PRESENTATION = 0,
        CM_FLASH_SLIDES = 1,
        CM_FLASH_SLIDES_WITH_PLAYER = 2,
    }
    
    /// <summary>
    /// Each nonzero member equals the number in its name, for example AB_128 is 128, and
    /// AB_ORIGINAL is 0. Because the values skip, casting an arbitrary int such as 100 yields no
    /// named member.
    /// </summary>
    public enum __MIDL___MIDL_itf_ixteNorSDK_0000_0000_0003 {
        AB_ORIGINAL = 0,
        AB_8 = 8,
        AB_16 = 16,
        AB_24 = 24,
        AB_32 = 32,
        AB_40 = 40,
        AB_48 = 48,
        AB_56 = 56,
        AB_64 = 64,
        AB_80 = 80,
        AB_96 = 96,
        AB_112 = 112,
        AB_128 = 128,
        AB_160 = 160,
        AB_192 = 192,
        AB_224 = 224,
        AB_256 = 256,
        AB_320 = 320,
    }
    
    public enum __MIDL___MIDL_itf_ixteNorSDK_0000_0000_0004 {
        OM_SOLID = 0,
        OM_SEPARATE = 1,
    }
    
    /// <summary>
    /// The default value 0 is MCAT_NEXT_SLIDE.
    /// </summary>
    public enum __MIDL___MIDL_itf_ixteNorSDK_0000_0000_0005 {
        MCAT_NEXT_SLIDE = 0,
        MCAT_NEXT_STEP = 1,
    }
}
