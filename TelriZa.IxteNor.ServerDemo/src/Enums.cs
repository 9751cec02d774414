/*
 * Declares plain enumerations for process kind, parameter value type, output mode and
 * generated-code language; members number implicitly from zero, so each enum's first member is its
 * default value.
 */
using System;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Represents kind of started process.
    /// </summary>
    public enum ProcessType
    {
        Conversion,
        Thumbnails,
        Scan
    }

    public enum ParamType
    {
        Unknown,
        Boolean,
        Int,
        Float,        
        String,        
        Enumeration,
    }

    public enum Mode
    {
        Compound,
        Solid,
        Standalone,
    }

    public enum LanguageEnum
    {
        CommandLine,
        CSharp,
        VBNet,
    }      
}
