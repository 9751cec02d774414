/*
 * Attaches this partial class's is_On handlers to fourteen phase, progress and idle events of the
 * SDK converter held in iSPresentationConverter, so a conversion's start, progress and finish
 * reach these handlers. Calling it twice on one converter attaches every handler twice, and each
 * event then runs it twice.
 */
using ixteNor;

namespace TelriZa.IxteNor.ServerDemo
{
    public partial class iSConverter
    {
        /// <summary>
        /// Joins the SDK's events to the is_On... handlers. A new SDK converter (after Clear)
        /// needs it again.
        /// </summary>
        internal void SubscribeForEvents()
        {
            // The property is read once, so all handlers go to this one converter; a converter
            // stored in the property later gets none of them.
            ixteNor.PresentationConverter converter = this.iSPresentationConverter;
            // The start event passes a ConversionMode, which this anonymous method drops because
            // is_OnStartConversion takes no argument; the handler has no name, so as written it
            // can't be removed with -=.
            converter.OnStartConversion += delegate(ConversionMode cm) { this.is_OnStartConversion(); };
            converter.OnFinishConversion += this.is_OnFinishConversion;
            converter.OnStartCollectingData += this.is_OnStartCollectingData;
            converter.OnFinishCollectingData += this.is_OnFinishCollectingData;
            converter.OnStartProcessingData += this.is_OnStartProcessingData;
            converter.OnFinishProcessingData += this.is_OnFinishProcessingData;
            converter.OnStartSwfWriting += this.is_OnStartSwfWriting;
            converter.OnFinishSwfWriting += this.is_OnFinishSwfWriting;
            converter.OnSlideItemProgressChanged += this.is_OnSlideItemProgressChanged;
            converter.OnSlideProgressChanged += this.is_OnSlideProgressChanged;
            converter.OnStartProcessingVideo += this.is_OnStartProcessingVideo;
            converter.OnVideoProgressChanged += this.is_OnVideoProgressChanged;
            converter.OnFinishProcessingVideo += this.is_OnFinishProcessingVideo;
            converter.OnIdle += this.is_OnIdle;
        }
    }
}
