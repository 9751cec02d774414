/*
 * Declares managed bindings for a COM type library: option enums plus three interfaces reached as
 * a chain, from PlayerDesignSettings.ColorScheme through ColorSchemeSettings.PrimaryColor to the
 * ColorSettings adjustments. The members have no bodies, and the runtime forwards each call to the
 * underlying COM object by the DispId on each accessor.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ixteNor {

    // Types
    public enum AudioBitrate {
        /// <summary>
        /// Each nonzero value equals the kilobit-per-second figure in its name, so AB_128 is 0x80,
        /// which is 128. The values match AudioBitrateEnum member for member, so a cast between the
        /// two keeps the rate.
        /// </summary>
        AB_ORIGINAL = 0x0,
        AB_8 = 0x8,
        AB_16 = 0x10,
        AB_24 = 0x18,
        AB_32 = 0x20,
        AB_40 = 0x28,
        AB_48 = 0x30,
        AB_56 = 0x38,
        AB_64 = 0x40,
        AB_80 = 0x50,
        AB_96 = 0x60,
        AB_112 = 0x70,
        AB_128 = 0x80,
        AB_160 = 0xa0,
        AB_192 = 0xc0,
        AB_224 = 0xe0,
        AB_256 = 0x100,
        AB_320 = 0x140,
    }

    /// <summary>
    /// The value 0x1040 combines the TypeLibTypeFlags FDispatchable (0x1000) and FDual (0x40).
    /// ComImport with this Guid lets the runtime cast a COM object to this interface.
    /// </summary>
    [ComImport, TypeLibType((short)0x1040), Guid("825DE5B5-FE76-496F-AE2E-E6647EC57EFC")]
    public interface ColorSchemeSettings {
        [DispId(1)]
        ColorSettings PrimaryColor {
            // The returned pointer is marshaled as a COM interface, so the caller gets a wrapper
            // usable directly as ColorSettings.
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    [ComImport, Guid("F8B4C5C7-9FA7-482B-A754-5B438C8CB3A9"), TypeLibType((short)0x1040)]
    public interface ColorSettings {
        [DispId(1)]
        int HueAdjustment {
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
            get;
            // The setter shares the getter's DispId, and the put or get invocation kind tells the
            // two calls apart.
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
            [param: In]
            set;
        }

        [DispId(2)]
        int SaturationAdjustment {
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(2)]
            [param: In]
            set;
        }

        [DispId(3)]
        int LightnessAdjustment {
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
            get;
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(3)]
            [param: In]
            set;
        }
    }
    [Guid("5B787090-7E70-4711-B6FC-E576B3ED588C"), ComImport, TypeLibType((short)0x1040)]
    public interface PlayerDesignSettings {

        [DispId(1)]
        ColorSchemeSettings ColorScheme {
            [MethodImplAttribute(MethodImplOptions.InternalCall), DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
    /// <summary>
    /// These enums carry the type library's typedef names, the names that the converter's
    /// signatures and the code written against it use.
    /// </summary>
    public enum ImageFileType {
        /// <summary>
        /// These numeric values are what crosses into COM, so renumbering a member changes which
        /// option the other side receives.
        /// </summary>
        IFT_WMF = 0x0,
        IFT_PNG = 0x1,
        IFT_JPG = 0x2,
        IFT_BMP = 0x3,
        IFT_GIF = 0x4,
    }

    public enum ConversionMode {
        CM_FLASH_PRESENTATION = 0x0,
        CM_FLASH_SLIDES = 0x1,
        CM_FLASH_SLIDES_WITH_PLAYER = 0x2,
    }

    public enum AudioBitrateEnum {
        AB_ORIGINAL = 0x0,
        AB_8 = 0x8,
        AB_16 = 0x10,
        AB_24 = 0x18,
        AB_32 = 0x20,
        AB_40 = 0x28,
        AB_48 = 0x30,
        AB_56 = 0x38,
        AB_64 = 0x40,
        AB_80 = 0x50,
        AB_96 = 0x60,
        AB_112 = 0x70,
        AB_128 = 0x80,
        AB_160 = 0xa0,
        AB_192 = 0xc0,
        AB_224 = 0xe0,
        AB_256 = 0x100,
        AB_320 = 0x140,
    }

    public enum OutputMode {
        OM_SOLID = 0x0,
        OM_SEPARATE = 0x1,
    }

    public enum MouseClickAdvanceType {
        MCAT_NEXT_SLIDE = 0x0,
        MCAT_NEXT_STEP = 0x1,
    }
}
