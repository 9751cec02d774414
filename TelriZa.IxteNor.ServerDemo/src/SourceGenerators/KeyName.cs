namespace TelriZa.IxteNor.ServerDemo.SourceGenerators
{
    /// <summary>
    /// Member names are used as written, in lower case with underscores, so renaming one changes
    /// the key it maps to.
    /// </summary>
    public enum KeyName
    {
        license,
        license_name,
        license_number,
        cpu,
        zip,
        exe,
        skin,
        fullscreen,
        printing,
        preloader,
        menu,

        // Protection settings
        allowed_domain,
        /// <summary>
        /// Paired with allowed_domain to restrict where the output may play.
        /// </summary>
        restricted_domain,

        // Slides
        range,

        // Appearance
        framerate,
        bgcolor,
        title,
        width,
        height,
        scale,
        screen_size,
        /// <summary>
        /// Width and height sub-keys of screen_size, matching the paired resolution tables.
        /// </summary>
        screen_size_width,
        screen_size_height,

        // Media quality
        image_smooth,
        flash_version,
        audio_bitrate,
        video_bitrate,
        image_quality,
        /// <summary>
        /// Format-specific quality keys that sit next to the general image_quality key.
        /// </summary>
        jpeg_image_quality,
        gif_image_quality,
        export_audio,
        export_video,
        export_flash,
        external_audio,
        external_video,
        external_flash,

        rasterize_charts,
        smartart_processing,
        video_player,

        // Playback
        shape_animations,
        transition_effects,
        loop_presentation,
        enable_hyperlinks,
        hyperlinks_target,
        advance_on_click,
        /// <summary>
        /// Refines advance_on_click, and applies only when clicking advances.
        /// </summary>
        click_advance_type,
        enable_keyboard_navigation,
        auto_start,
        auto_step_advance,
        /// <summary>
        /// Used with auto_step_advance to time automatic steps.
        /// </summary>
        step_advance_time,

        settings_file,
        temp,
        xml,
        log,
        background_audio,
        background_audio_loop,
        verbose,
        event_handling,

        // Thumbnails and Scanning
        thumb_width,
        thumb_height,
        thumb_format,
        thumb_prefix,
        thumb_quality,
        /// <summary>
        /// Thumbnail and scan ranges have their own keys, separate from the conversion range.
        /// </summary>
        thumb_range,
        scan_range,

        // Plugins
        core_plugins,

        // Pres info
        preserve_pres_info,

        // Slides
        slide_change_auto,
        slide_use_min_time,
        /// <summary>
        /// Takes effect together with slide_use_min_time.
        /// </summary>
        slide_min_time,
        export_slide_background,

        // Logo
        wm_enabled,
        wm_path,
        wm_alignment,
        wm_offsetx,
        wm_offsety,
        wm_transparency,
        wm_url,
        wm_target,

        pass,
        keys_file,
        preloader_name
    }

    /// <summary>
    /// Represents owner (special command line param) of key, e.g. "begin_time" may be owned by "conversion" or "thumbnails".  
    /// </summary>
    public enum KeyOwner
    {
        /// <summary>
        /// Order matches ProcessType, one owner per kind of process.
        /// </summary>
        Conversion,
        Thumbnails,
        Scan
    }
}

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// Kind of output to generate: nothing, a command line, .NET source, or both (NetFile).
    /// </summary>
    [System.Flags]
    public enum Source
    {
        None,
        CommandLine,
        NetSource,
        NetFile = CommandLine | NetSource,
    }
}
