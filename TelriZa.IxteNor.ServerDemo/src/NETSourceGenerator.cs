/*
 * Builds the source text of a small console program, in C# or VB.NET, that drives a
 * PresentationConverter through one job: a conversion, a scan of a presentation, or saving slide
 * thumbnails. A public entry method picks a CodeDOM provider and calls Generate. Generate writes
 * the using or Imports lines straight into a memory stream, then builds a tree: a class with a
 * static Main that creates the converter and wraps the job in a try/catch, plus a print helper
 * and, optionally, event handler methods. Each step appends statements to the shared try block in
 * call order, so the order of calls inside Generate is the order of the output. EndCodeGeneration
 * then appends the tree to the same stream and returns the whole text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using Microsoft.CSharp;
using ixteNor;
using System.Windows.Forms;
using TelriZa.IxteNor.ServerDemo.SourceGenerators;

namespace TelriZa.IxteNor.ServerDemo
{
    /// <summary>
    /// One instance keeps the tree, the stream and the job settings of the current generation in
    /// fields, so each Generate call replaces what the previous call left behind.
    /// </summary>
    public class NETSourceGenerator
    {
        #region variables
        /// <summary>
        /// Job settings copied from Generate's arguments; the Add and Setup methods read them while
        /// the tree is built, not when it is emitted.
        /// </summary>
        private LanguageEnum _language;
        private Mode _outputMode;
        private ProcessType _processType;
        private Dictionary<KeyName, ConversionKey> _keys;
        private int _slidesCount;
        private string _pluginsList;

        /// <summary>
        /// A fresh MemoryStream and writer are created for each generation. The header lines go in
        /// first and the tree is appended after them; EndCodeGeneration closes both, which is why
        /// BeginCodeGeneration must run again before the next job.
        /// </summary>
        private Stream _codeStream;
        private StreamWriter _codeStreamWriter;

        /// <summary>
        /// Set by GenerateCSharp or GenerateVBNet; _language tells EndCodeGeneration and AddHeader
        /// which syntax they are producing.
        /// </summary>
        private System.CodeDom.Compiler.CodeDomProvider _codeProvider;
        private System.CodeDom.Compiler.ICodeGenerator _codeGenerator;
        private System.CodeDom.Compiler.CodeGeneratorOptions _codeOptions;
        /// <summary>
        /// Root of the tree, created in AddHeader; C# output emits the whole namespace, while
        /// VB.NET output emits only _classConverter.
        /// </summary>
        private System.CodeDom.CodeNamespace _codeNamespace;
        private System.CodeDom.CodeTypeDeclaration _classConverter;
        /// <summary>
        /// The try block inside the generated Main. Almost every emitted job statement is appended
        /// to its TryStatements, so AddHeader must run before any method that uses it, or those
        /// methods fail on a null field.
        /// </summary>
        private System.CodeDom.CodeTryCatchFinallyStatement _tryCatchStatement;
        /// <summary>
        /// Only compared with the empty string in SetupParameters; its text is never written into
        /// the output.
        /// </summary>
        private string _keyboardSettingsFile = "";
        #endregion

        #region constructor
        public NETSourceGenerator()
        {
            // The same options object is shared by every GenerateCodeFrom call made by this
            // instance.
            _codeOptions = new System.CodeDom.Compiler.CodeGeneratorOptions();
            // The "C" bracing style puts each opening brace of the C# output on a line of its own.
            _codeOptions.BracingStyle = "C";
        }
        #endregion

        #region public methods
        /// <summary>
        /// Sets the language and provider, then runs the shared pipeline in Generate. The returned
        /// text is the full C# program, or an empty string if emitting the tree throws.
        /// </summary>
        public String GenerateCSharp(Dictionary<KeyName, ConversionKey> keys, string source,
            string dest, ProcessType processType, Mode mode, int slidesCount, bool eventHandling, string plugins)
        {
            _language = LanguageEnum.CSharp;
            _codeProvider = new CSharpCodeProvider();
            // The writer field here still holds the previous job's writer, or null on first use;
            // every later GenerateCodeFrom call passes the new _codeStreamWriter explicitly.
            _codeGenerator = _codeProvider.CreateGenerator(_codeStreamWriter);
            return Generate(keys, source, dest, processType, mode, slidesCount, eventHandling, plugins);
        }

        /// <summary>
        /// VB.NET counterpart of GenerateCSharp; only the provider and the _language value differ.
        /// </summary>
        public String GenerateVBNet(Dictionary<KeyName, ConversionKey> keys, string source,
            string dest, ProcessType processType, Mode mode, int slidesCount, bool eventHandling, string plugins)
        {
            _language = LanguageEnum.VBNet;
            _codeProvider = new Microsoft.VisualBasic.VBCodeProvider();
            _codeGenerator = _codeProvider.CreateGenerator(_codeStreamWriter);
            return Generate(keys, source, dest, processType, mode, slidesCount, eventHandling, plugins);
        }

        /// <summary>
        /// Acts only as a switch: when not empty, a non-default keys_file key is emitted as a
        /// method call rather than a property assignment.
        /// </summary>
        public String KeyboardSettingsFile
        {
            get
            {
                return _keyboardSettingsFile;
            }
            set
            {
                this._keyboardSettingsFile = value;
            }
        }
        #endregion

        #region private methods
        /// <summary>
        /// Order matters: BeginCodeGeneration creates the stream that AddHeader writes to, and
        /// AddHeader creates the class, Main and try block that every later step appends to. The
        /// job statements then follow as open, optional event wiring before it, settings, the job
        /// itself and close.
        /// </summary>
        private String Generate(Dictionary<KeyName, ConversionKey> keys, string source,
            string dest, ProcessType processType, Mode mode, int slidesCount, bool eventHandling, string plugins)
        {
            _processType = processType;
            _outputMode = mode;
            _keys = keys;
            _slidesCount = slidesCount;
            _pluginsList = plugins;      

            // Must come first; AddHeader writes the header lines into this stream right away.
            BeginCodeGeneration();

            // Writes the header text and builds the class skeleton; _tryCatchStatement is null
            // until this runs.
            AddHeader();

            // Handlers are wired only for a conversion, and ahead of OpenPresentation, so the
            // converter raises them from the start.
            if (eventHandling && _processType == ProcessType.Conversion)
            {
                SubscribeForEvents();
                AddBlankLine();
            }

            AddPresentationOpening(source);
            AddBlankLine();

            // Emits property assignments and plugin calls only for a conversion; for a scan or
            // thumbnails it adds nothing.
            SetupParameters();

            AddGenerationProcess(dest);
            AddBlankLine();
            AddPresentationClosing();

            // Appends the finished tree after the header text and returns the combined string.
            return EndCodeGeneration();
        }

        /// <summary>
        /// Replaces the stream and writer of any previous run; the writer uses StreamWriter's
        /// default encoding.
        /// </summary>
        private void BeginCodeGeneration()
        {
            _codeStream = new MemoryStream();
            _codeStreamWriter = new StreamWriter(_codeStream);
        }

        /// <summary>
        /// Emits the tree into the stream that already holds the header lines, then rewinds and
        /// reads everything back. Any exception leaves result as the empty string, and the finally
        /// block closes the writer and stream either way.
        /// </summary>
        private String EndCodeGeneration()
        {
            String result = "";
            try
            {
                // C# emits the namespace with the class; the VB.NET branch emits only the class,
                // so VB output has no Namespace block.
                if (_language == LanguageEnum.CSharp)
                {
                    _codeGenerator.GenerateCodeFromNamespace(_codeNamespace, _codeStreamWriter, _codeOptions);
                    _codeStreamWriter.Flush();
                    // StringFromStream rewinds before reading, so the header lines written by
                    // AddHeader are included at the start of the result.
                    result = StringFromStream(_codeStream);
                    // CodeDOM emits "this." before the static handler names in delegate creation,
                    // so "(this." is stripped; a string literal changes only if it holds that text.
                    result = result.Replace("(this.", "(");
                }
                else if (_language == LanguageEnum.VBNet)
                {
                    // Only the type is generated for VB.NET; the Imports line written earlier is
                    // its only header.
                    _codeGenerator.GenerateCodeFromType(_classConverter, _codeStreamWriter, _codeOptions);
                    _codeStreamWriter.Flush();
                    result = StringFromStream(_codeStream);
                    // "AddressOf Me." is the VB.NET counterpart of the "this." prefix removed above.
                    result = result.Replace("AddressOf Me.", "AddressOf ");
                }
            }
            catch
            {
                // Exceptions here are not critical (at least not in this application) so just skip it.
            }
            finally
            {
                // Closing the writer flushes it and closes the underlying stream too; the second
                // Close is then a no-op.
                _codeStreamWriter.Close();
                _codeStream.Close();
            }
            // Empty when generation failed in the try block above; callers cannot tell a failure
            // from an empty program.
            return result;
        }

        private void AddBlankLine()
        {
            // An empty snippet statement produces a blank line in the try block, used only to
            // group related statements in the output.
            _tryCatchStatement.TryStatements.Add(new System.CodeDom.CodeSnippetStatement());
        }

        private void AddHeader()
        {
            try
            {
                if (_language == LanguageEnum.CSharp)
                {
                    // Each snippet compile unit is emitted verbatim into the stream before any
                    // tree exists, so these lines sit above the namespace in the final text.
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("using System;"), _codeStreamWriter, _codeOptions);
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("using System.Collections.Generic;"), _codeStreamWriter, _codeOptions);
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("using System.Text;"), _codeStreamWriter, _codeOptions);
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("using ixteNor;"), _codeStreamWriter, _codeOptions);
                    // A whitespace-only snippet leaves a spacer line between the header and the
                    // code that EndCodeGeneration appends.
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("    "), _codeStreamWriter, _codeOptions);
                }
                else if (_language == LanguageEnum.VBNet)
                {
                    // VB.NET gets only the library import; its generated code names types like
                    // String and Console through the default project imports.
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("Imports ixteNor"), _codeStreamWriter, _codeOptions);
                    _codeGenerator.GenerateCodeFromCompileUnit(new System.CodeDom.CodeSnippetCompileUnit("    "), _codeStreamWriter, _codeOptions);
                }
            }
            catch
            {
                // Exceptions here are not critical (at least not in this application) so just skip it.
            }

            // The namespace and class names come from Constants.Source; the generated handler and
            // print methods are members of this class.
            _codeNamespace = new System.CodeDom.CodeNamespace(Constants.Source.NAMESPACE_NAME);
            _classConverter = new System.CodeDom.CodeTypeDeclaration();
            _classConverter.Name = Constants.Source.CLASS_NAME;
            _classConverter.IsClass = true;
            _classConverter.TypeAttributes = System.Reflection.TypeAttributes.Public;
            _codeNamespace.Types.Add(_classConverter);

            // Create entry point "Main" method        
            System.CodeDom.CodeMemberMethod entryMethod = new System.CodeDom.CodeMemberMethod();
            // Static so the program can start without an instance; every member added below is
            // static as well, which is why no instance field is ever needed.
            entryMethod.Attributes = System.CodeDom.MemberAttributes.Static;
            entryMethod.Name = "Main";
            entryMethod.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference("String[]"), "args"));
            _classConverter.Members.Add(entryMethod);

            //converter instance
            System.CodeDom.CodeStatement converterInstance = new System.CodeDom.CodeVariableDeclarationStatement("PresentationConverter", Constants.Source.CONVERTER, new System.CodeDom.CodeObjectCreateExpression("PresentationConverter"));
            // The converter variable is declared before the try block, so the catch clause can
            // still read its LastErrorDescription.
            entryMethod.Statements.Add(converterInstance);

            //try-catch statements
            _tryCatchStatement = new System.CodeDom.CodeTryCatchFinallyStatement();
            // The try block is added to Main now and filled later; statements appended to it
            // afterwards still appear inside it in the output.
            entryMethod.Statements.Add(_tryCatchStatement);

            // A null local name gives a catch clause that declares no exception variable; the
            // message comes from the converter, not from the exception.
            System.CodeDom.CodeCatchClause catchBlock = new System.CodeDom.CodeCatchClause(null, new System.CodeDom.CodeTypeReference("Exception"));
            _tryCatchStatement.CatchClauses.Add(catchBlock);
            // The dotted text is passed as a variable name, so CodeDOM writes it out unchanged as
            // a member access on the converter variable; the same pattern is used throughout for
            // dotted paths.
            System.CodeDom.CodeBinaryOperatorExpression errorBlock = new System.CodeDom.CodeBinaryOperatorExpression(
                new System.CodeDom.CodePrimitiveExpression("Error: "),
                System.CodeDom.CodeBinaryOperatorType.Add,
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER + ".LastErrorDescription"));
            // A null target makes the call unqualified, so it binds to the static print method
            // declared below.
            System.CodeDom.CodeMethodInvokeExpression errorMethod = new System.CodeDom.CodeMethodInvokeExpression(null, Constants.Source.PRINT_METHOD, errorBlock);
            catchBlock.Statements.Add(errorMethod);           

            // Create static print method
            System.CodeDom.CodeMemberMethod printMethod = new System.CodeDom.CodeMemberMethod();
            // Private static so the static Main and the static event handlers can call it without
            // an instance.
            printMethod.Attributes = System.CodeDom.MemberAttributes.Private | System.CodeDom.MemberAttributes.Static;
            printMethod.Name = Constants.Source.PRINT_METHOD;
            printMethod.Parameters.Add(new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference("String"), "message"));
            _classConverter.Members.Add(printMethod);
            // The method name is likewise written out verbatim, producing a plain
            // Console.Out.WriteLine(message) call.
            printMethod.Statements.Add(new System.CodeDom.CodeMethodInvokeExpression(null, "Console.Out.WriteLine",
                new System.CodeDom.CodeVariableReferenceExpression("message")));
        }

        private void AddPresentationOpening(string source)
        {
            // The source path is embedded as a string literal; CodeDOM escapes quotes and
            // backslashes in it for the target language.
            System.CodeDom.CodeMethodInvokeExpression methodOpenPpt = new System.CodeDom.CodeMethodInvokeExpression(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER), "OpenPresentation",
                new System.CodeDom.CodePrimitiveExpression(source));
            // The first job statement in the try block, unless event wiring was emitted before it.
            _tryCatchStatement.TryStatements.Add(methodOpenPpt);
        }

        private void SubscribeForEvents()
        {
            // Handler names are the converter variable name plus an underscore and the event name;
            // the same strings are used for the attach statements and for the methods created
            // below, so they must stay identical.
            string onStartConversion = Constants.Source.CONVERTER + "_OnStartConversion";
            string onFinishConversion = Constants.Source.CONVERTER + "_OnFinishConversion";
            string onStartProcessingData = Constants.Source.CONVERTER + "_OnStartProcessingData";
            string onFinishProcessingData = Constants.Source.CONVERTER + "_OnFinishProcessingData";
            string onStartSwfWriting = Constants.Source.CONVERTER + "_OnStartSwfWriting";
            string onFinishSwfWriting = Constants.Source.CONVERTER + "_OnFinishSwfWriting";
            string onSlideItemProgressChanged = Constants.Source.CONVERTER + "_OnSlideItemProgressChanged";
            string onSlideProgressChanged = Constants.Source.CONVERTER + "_OnSlideProgressChanged";
            string onStartProcessingVideo = Constants.Source.CONVERTER + "_OnStartProcessingVideo";
            string onVideoProgressChanged = Constants.Source.CONVERTER + "_OnVideoProgressChanged";
            string onFinishProcessingVideo = Constants.Source.CONVERTER + "_OnFinishProcessingVideo";
            string onIdle = Constants.Source.CONVERTER + "_OnIdle";

            // The delegate type names follow one pattern, "_ixteNorEvents_" plus the event name
            // plus "EventHandler", and are emitted as written.
            this.AddEventHandler("OnStartConversion", "_ixteNorEvents_OnStartConversionEventHandler", onStartConversion);
            this.AddEventHandler("OnFinishConversion", "_ixteNorEvents_OnFinishConversionEventHandler", onFinishConversion);
            AddBlankLine();
            this.AddEventHandler("OnStartProcessingData", "_ixteNorEvents_OnStartProcessingDataEventHandler", onStartProcessingData);
            this.AddEventHandler("OnFinishProcessingData", "_ixteNorEvents_OnFinishProcessingDataEventHandler", onFinishProcessingData);
            AddBlankLine();
            this.AddEventHandler("OnStartSwfWriting", "_ixteNorEvents_OnStartSwfWritingEventHandler", onStartSwfWriting);
            this.AddEventHandler("OnFinishSwfWriting", "_ixteNorEvents_OnFinishSwfWritingEventHandler", onFinishSwfWriting);
            AddBlankLine();
            this.AddEventHandler("OnSlideItemProgressChanged", "_ixteNorEvents_OnSlideItemProgressChangedEventHandler", onSlideItemProgressChanged);
            this.AddEventHandler("OnSlideProgressChanged", "_ixteNorEvents_OnSlideProgressChangedEventHandler", onSlideProgressChanged);
            AddBlankLine();
            this.AddEventHandler("OnStartProcessingVideo", "_ixteNorEvents_OnStartProcessingVideoEventHandler", onStartProcessingVideo);
            this.AddEventHandler("OnVideoProgressChanged", "_ixteNorEvents_OnVideoProgressChangedEventHandler", onVideoProgressChanged);
            this.AddEventHandler("OnFinishProcessingVideo", "_ixteNorEvents_OnFinishProcessingVideoEventHandler", onFinishProcessingVideo);
            AddBlankLine();
            this.AddEventHandler("OnIdle", "_ixteNorEvents_OnIdleEventHandler", onIdle);

            // Each handler's parameter list must match its event's delegate type in the library or
            // the generated program will not compile; this one takes a ConversionMode value.
            this.CreateEventHandlerMethod(onStartConversion, new System.CodeDom.CodeParameterDeclarationExpression[]{
                    new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference("ConversionMode"), "cm")},
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Conversion started"))}
            );

            // A null parameter array gives a parameterless handler; CreateEventHandlerMethod skips
            // the null.
            this.CreateEventHandlerMethod(onFinishConversion, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Conversion finished"))}
            );

            this.CreateEventHandlerMethod(onStartProcessingData, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Data processing started"))}
            );
            this.CreateEventHandlerMethod(onFinishProcessingData, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Data processing finished"))}

            );
            this.CreateEventHandlerMethod(onStartSwfWriting, new System.CodeDom.CodeParameterDeclarationExpression[]{
                    new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference("String"), "fileName")},
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("SWF file writing started"))}
            );
            this.CreateEventHandlerMethod(onFinishSwfWriting, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("SWF file writing finished"))}
            );
            // The index is shifted by one for display: slideItemIndex 0 with totalSlideItems 5
            // prints "Processing slide item 1 / 5".
            this.CreateEventHandlerMethod(onSlideItemProgressChanged, new System.CodeDom.CodeParameterDeclarationExpression[]{
                new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference(typeof(int)), "slideItemIndex"),
                new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference(typeof(int)), "totalSlideItems")},
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(
                        new System.CodeDom.CodeMethodInvokeExpression(null, "String.Format",
                        new System.CodeDom.CodePrimitiveExpression("Processing slide item {0} / {1}"),
                        new System.CodeDom.CodeBinaryOperatorExpression(new System.CodeDom.CodeVariableReferenceExpression("slideItemIndex"), System.CodeDom.CodeBinaryOperatorType.Add, new System.CodeDom.CodePrimitiveExpression(1)),
                        new System.CodeDom.CodeVariableReferenceExpression("totalSlideItems")))}
            );
            // Same shift as above, so slideIndex 9 of 10 prints "Processing slide 10 / 10".
            this.CreateEventHandlerMethod(onSlideProgressChanged, new System.CodeDom.CodeParameterDeclarationExpression[]{
                new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference(typeof(int)), "slideIndex"),
                new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference(typeof(int)), "totalSlides")},
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(
                        new System.CodeDom.CodeMethodInvokeExpression(null, "String.Format", 
                        new System.CodeDom.CodePrimitiveExpression("Processing slide {0} / {1}"),
                        new System.CodeDom.CodeBinaryOperatorExpression(new System.CodeDom.CodeVariableReferenceExpression("slideIndex"), System.CodeDom.CodeBinaryOperatorType.Add, new System.CodeDom.CodePrimitiveExpression(1)),
                        new System.CodeDom.CodeVariableReferenceExpression("totalSlides")))}
            );

            this.CreateEventHandlerMethod(onStartProcessingVideo, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Video processing started"))}
            );

            // Progress arrives as a fraction and is multiplied by 100 for display, so 0.25 prints
            // "Video processing progress 25%".
            this.CreateEventHandlerMethod(onVideoProgressChanged, new System.CodeDom.CodeParameterDeclarationExpression[]{
                new System.CodeDom.CodeParameterDeclarationExpression(new System.CodeDom.CodeTypeReference(typeof(double)), "progress")},
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(
                        new System.CodeDom.CodeMethodInvokeExpression(null, "String.Format", 
                        new System.CodeDom.CodePrimitiveExpression("Video processing progress {0}%"),
                        new System.CodeDom.CodeBinaryOperatorExpression(new System.CodeDom.CodeVariableReferenceExpression("progress"), System.CodeDom.CodeBinaryOperatorType.Multiply, new System.CodeDom.CodePrimitiveExpression(100))))}
            );
            this.CreateEventHandlerMethod(onFinishProcessingVideo, null,
                new System.CodeDom.CodeStatement[] { 
                    this.InvokePrintMessageStatement(new System.CodeDom.CodePrimitiveExpression("Video processing finished"))}
            );
            // The idle handler is still generated, with only a comment in its body, so the attach
            // statement for OnIdle has a method to point at.
            this.CreateEventHandlerMethod(onIdle, null,
                new System.CodeDom.CodeStatement[] { 
                    new System.CodeDom.CodeCommentStatement("Do nothing here")}
            );

        }

        /// <summary>
        /// Wraps the call in an expression statement so it can go directly into a method body or a
        /// statement array.
        /// </summary>
        private System.CodeDom.CodeStatement InvokePrintMessageStatement(System.CodeDom.CodeExpression expression)
        {
            return new System.CodeDom.CodeExpressionStatement(new System.CodeDom.CodeMethodInvokeExpression(null, Constants.Source.PRINT_METHOD, expression));
        }

        /// <summary>
        /// Produces an event attach on the converter variable, which C# renders with += and VB.NET
        /// with AddHandler. The delegate targets "this" because CodeDOM needs a target object, and
        /// EndCodeGeneration strips that prefix afterwards, since the handlers are static and Main
        /// has no instance.
        /// </summary>
        private void AddEventHandler(string eventName, string eventHandlerName, string eventHandlerMethod)
        {
            System.CodeDom.CodeDelegateCreateExpression delegateExpression = new System.CodeDom.CodeDelegateCreateExpression(
                    new System.CodeDom.CodeTypeReference(eventHandlerName),
                    new System.CodeDom.CodeThisReferenceExpression(),
                    eventHandlerMethod);

            System.CodeDom.CodeAttachEventStatement attachStatement = new System.CodeDom.CodeAttachEventStatement(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER), eventName, delegateExpression);
            // Appended at the current end of the try block, so the attach statements appear in the
            // order SubscribeForEvents calls this method.
            this._tryCatchStatement.TryStatements.Add(attachStatement);
        }

        /// <summary>
        /// Either array may be null for an empty parameter list or body. The method is added to the
        /// generated class in call order, after the print method and any handlers added earlier.
        /// </summary>
        private void CreateEventHandlerMethod(string name, System.CodeDom.CodeParameterDeclarationExpression[] parameters, System.CodeDom.CodeStatement[] statements)
        {
            System.CodeDom.CodeMemberMethod eventMethod = new System.CodeDom.CodeMemberMethod();
            // Static to match the static Main, from which the handlers are attached.
            eventMethod.Attributes = System.CodeDom.MemberAttributes.Static | System.CodeDom.MemberAttributes.Private;
            eventMethod.Name = name;
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    eventMethod.Parameters.Add(parameters[i]);
                }
            }
            if (statements != null)
            {
                for (int i = 0; i < statements.Length; i++)
                {
                    eventMethod.Statements.Add(statements[i]);
                }
            }
            _classConverter.Members.Add(eventMethod);
        }

        /// <summary>
        /// Keys are emitted in dictionary enumeration order. Only non-default keys that target .NET
        /// source and are owned by the conversion are included, and only for a conversion.
        /// core_plugins is left out here because it is handled by the plugin loop below.
        /// </summary>
        private void SetupParameters()
        {
            // Tracks whether the settings section emitted anything, so the trailing blank line
            // appears only when a section exists.
            bool statementsAdded = false; 
            foreach (var item in _keys)
            {
                // A key is emitted only if it differs from its default, targets .NET source,
                // belongs to the conversion, the job is a conversion, and it is not core_plugins;
                // every other key is skipped silently.
                if (!item.Value.IsDefault &&
                    (item.Value.SourceTarget & Source.NetSource) == Source.NetSource &&
                    this._processType == ProcessType.Conversion &&
                    item.Value.KeyOwner == KeyOwner.Conversion && 
                    item.Key != KeyName.core_plugins)
                {
                    // With a keyboard settings file set, keys_file is emitted as a method call
                    // named after the key's PropertyName, taking the key's Value; otherwise it
                    // falls through to a plain property assignment.
                    if (item.Key == KeyName.keys_file && this._keyboardSettingsFile != "")
                    {
                        System.CodeDom.CodeMethodInvokeExpression methodOpenSettingsFile = new System.CodeDom.CodeMethodInvokeExpression(
                            new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER),
                            item.Value.PropertyName,
                            new System.CodeDom.CodePrimitiveExpression(item.Value.Value));
                        _tryCatchStatement.TryStatements.Add(methodOpenSettingsFile);
                    }
                    else
                    {
                        ParametersAddKey(item.Value);
                    }

                    // Set for both branches, so one emitted key is enough to produce the
                    // separating blank line.
                    statementsAdded = true;
                }
            }
            

            // add core plugins for AS3 and JS connectors
            if (  _processType == ProcessType.Conversion  )
            {
                // A fresh list is parsed from the plugins string on every generation; the number
                // of AddBuiltInPlugin calls equals the number of entries it yields.
                PluginsList plugins = new PluginsList();
                plugins.Reset();
                plugins.ParsePluginsList(_pluginsList);
                for (int i = 0; i < plugins.Plugins.Count; i++)
                {
                    string pluginConst = "";
                    // The chosen constant text is passed as a bare reference, so it appears
                    // unquoted in the output as a BuiltInPluginType member.
                    if (plugins.Plugins[i] == Constants.BuiltInPlugins.JS_PLUGIN) pluginConst = "BuiltInPluginType.JAVASCRIPT_CONNECTOR";
                    else if (plugins.Plugins[i] == Constants.BuiltInPlugins.AS3_PLUGIN) pluginConst = "BuiltInPluginType.ACTIONSCRIPT3_CONNECTOR";
                    // The dotted property path is used as the method name and is written out
                    // unchanged after the converter variable.
                    System.CodeDom.CodeMethodInvokeExpression methodAddBuiltInPlugin = new System.CodeDom.CodeMethodInvokeExpression(
                        new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER),
                        "Settings.Playback.Player.CorePlugins.AddBuiltInPlugin",
                        new System.CodeDom.CodeVariableReferenceExpression(pluginConst));

                    _tryCatchStatement.TryStatements.Add(methodAddBuiltInPlugin);
                    statementsAdded = true;
                }
            }


            // Separates the settings section from the job call that AddGenerationProcess appends
            // next.
            if (statementsAdded)
            {
                this.AddBlankLine();
            }

        }

        /// <summary>
        /// Only one job call is emitted: Scan and Thumbnails each have their own branch, and any
        /// other process type falls to the output mode switch.
        /// </summary>
        private void AddGenerationProcess(string dest)
        {
            if (_processType == ProcessType.Scan)
            {
                ScanPresentation();
            }
            else if (_processType == ProcessType.Thumbnails)
            {
                GenerateThumbnails(dest);
            }
            else
            {
                switch (_outputMode)
                {
                    case Mode.Solid:
                        {   
                            string skinName = "";
                            // The skin, thumbnail and range keys are read with the dictionary
                            // indexer, so the keys dictionary must contain them or a
                            // KeyNotFoundException leaves Generate.
                            if (!_keys[KeyName.skin].IsDefault)
                            {
                                // OriginalValue is cast to string; a non-default skin that holds
                                // another type throws InvalidCastException here.
                                skinName = (string)_keys[KeyName.skin].OriginalValue;
                            }

                            InvokeGenerateMethod(dest, "GenerateSolidPresentation", skinName);
                            break;
                        }
                    case Mode.Compound:
                        {   
                            string skinName = "";
                            if (!_keys[KeyName.skin].IsDefault)
                            {
                                skinName = (string)_keys[KeyName.skin].OriginalValue;
                            }
                                                        
                            InvokeGenerateMethod(dest, "GenerateCompoundPresentation", skinName);
                            break;
                        }
                    case Mode.Standalone:
                        {
                            // For standalone slides the third argument of InvokeGenerateMethod
                            // carries Constants.Strings.SLIDE instead of a skin name.
                            InvokeGenerateMethod(dest, "GenerateStandaloneSlides", Constants.Strings.SLIDE);
                            break;
                        }
                    // An unmatched mode emits no job call, so the program only opens and closes
                    // the presentation.
                    default: break;
                }
            }
        }

        private void GenerateThumbnails(string dest)
        {
            // A default range means all slides are saved with one SaveThumbnails call; any other
            // range expands into one SaveImage call per slide.
            if (_keys[KeyName.thumb_range].IsDefault)
            {
                GenerateThumbnailsSaveAll(dest);
            }
            else
            {
                GenerateThumbnailsRange(dest);
            }
        }

        private void GenerateThumbnailsRange(string dest)
        {
            // The range is expanded now, while generating, so the output holds one literal
            // statement per slide rather than a loop.
            SlidesRange ranges = new SlidesRange();

            ranges.Reset();
            // The slide count bounds the parse; if ParseRange returns false, no thumbnail
            // statement is emitted at all.
            if (ranges.ParseRange(_keys[KeyName.thumb_range].OriginalValue.ToString(), _slidesCount))
            {
                for (int i = 0; i < ranges.SlideNumbers.Count; i++)
                {
                    // File names are built here, not in the generated code: prefix "thumb", slide
                    // 3 and format "jpg" give "thumb3.jpg", joined to dest with Path.Combine.
                    string filename = String.Format("{0}{1}.{2}",
                            _keys[KeyName.thumb_prefix].OriginalValue, ranges.SlideNumbers[i], _keys[KeyName.thumb_format].OriginalValue);
                    string fullname = Path.Combine(dest, filename);

                    // The slide number from the range is used unchanged as the indexer argument on
                    // the Slides collection.
                    System.CodeDom.CodeIndexerExpression slideExpression = new System.CodeDom.CodeIndexerExpression(
                        new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER + ".Presentation.Slides"),
                        new System.CodeDom.CodeExpression[] { new System.CodeDom.CodePrimitiveExpression(ranges.SlideNumbers[i]) });

                    // Width, height and quality are embedded as literals of their stored types. A
                    // value that CodePrimitiveExpression cannot render makes emission throw, which
                    // EndCodeGeneration catches, returning an empty string.
                    System.CodeDom.CodeStatement thumbDef = new System.CodeDom.CodeExpressionStatement(
                        new System.CodeDom.CodeMethodInvokeExpression(
                        slideExpression,
                        "SaveImage",
                        new System.CodeDom.CodePrimitiveExpression(fullname),
                        new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_width].OriginalValue),
                        new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_height].OriginalValue),
                        new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_quality].OriginalValue)));
                    _tryCatchStatement.TryStatements.Add(thumbDef);
                }
            }
        }

        private void GenerateThumbnailsSaveAll(string dest)
        {
            // The format text is upper-cased and appended to an enum prefix: "png" becomes
            // ImageFileType.IFT_PNG, emitted as a bare reference rather than a string.
            string constThumbType = "ImageFileType.IFT_" + _keys[KeyName.thumb_format].OriginalValue.ToString().ToUpper();
            System.CodeDom.CodeStatement thumbDef = new System.CodeDom.CodeExpressionStatement(
                new System.CodeDom.CodeMethodInvokeExpression(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER + ".Presentation.Slides"),
                "SaveThumbnails",
                new System.CodeDom.CodePrimitiveExpression(dest),
                new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_prefix].OriginalValue),
                new System.CodeDom.CodeVariableReferenceExpression(constThumbType),
                new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_width].OriginalValue),
                new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_height].OriginalValue),
                new System.CodeDom.CodePrimitiveExpression(_keys[KeyName.thumb_quality].OriginalValue)));
            _tryCatchStatement.TryStatements.Add(thumbDef);
        }

        private void ScanPresentation()
        {
            string scanRange;
            // A default scan_range becomes an empty string literal in the Scan call.
            if (!_keys[KeyName.scan_range].IsDefault)
            {
                scanRange = _keys[KeyName.scan_range].OriginalValue.ToString();
            }
            else
            {
                scanRange = "";
            }

            // Scan the presentation
            System.CodeDom.CodeStatement infoDef = new System.CodeDom.CodeVariableDeclarationStatement(
                "PresentationInfo", "presentationInfo",
                new System.CodeDom.CodeMethodInvokeExpression(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER + ".Presentation"),
                "Scan",
                new System.CodeDom.CodeVariableReferenceExpression("PresentationScanFlag.PSF_DEFAULT"),
                new System.CodeDom.CodePrimitiveExpression(scanRange)));
            // The declarations sit inside the try block, so presentationInfo and externalResources
            // are scoped to it.
            _tryCatchStatement.TryStatements.Add(infoDef);

            // Scan for external resources
            System.CodeDom.CodeStatement extResourcesDef = new System.CodeDom.CodeVariableDeclarationStatement(
                "ExternalResources",
                "externalResources",
                new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("presentationInfo"), "ExternalResources"));
            // Reads the collection through a property of the scan result, which the loop below
            // then walks.
            _tryCatchStatement.TryStatements.Add(extResourcesDef);

            // Create external resources loop
            System.CodeDom.CodeIterationStatement loop = new System.CodeDom.CodeIterationStatement(
                new System.CodeDom.CodeVariableDeclarationStatement(typeof(Int32), "i", new System.CodeDom.CodePrimitiveExpression(1)),
                new System.CodeDom.CodeBinaryOperatorExpression(new System.CodeDom.CodeVariableReferenceExpression("i"), System.CodeDom.CodeBinaryOperatorType.LessThanOrEqual, new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("externalResources"), "Count")),
                new System.CodeDom.CodeAssignStatement(new System.CodeDom.CodeVariableReferenceExpression("i"), new System.CodeDom.CodeBinaryOperatorExpression(new System.CodeDom.CodeVariableReferenceExpression("i"), System.CodeDom.CodeBinaryOperatorType.Add, new System.CodeDom.CodePrimitiveExpression(1))),
                new System.CodeDom.CodeVariableDeclarationStatement("ExternalResource", "res", new System.CodeDom.CodeIndexerExpression(new System.CodeDom.CodeVariableReferenceExpression("externalResources"), new System.CodeDom.CodeVariableReferenceExpression("i"))),
                new System.CodeDom.CodeExpressionStatement(new System.CodeDom.CodeMethodInvokeExpression(null, "Console.Out.WriteLine", new System.CodeDom.CodePrimitiveExpression("Resource Type: {0}, Status: {1}, Path: {2}"),
				                                                                                                    new System.CodeDom.CodeArrayCreateExpression(typeof(Object), 
						                                                                                                                                    new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("res"), "Type"), 
						                                                                                                                                    new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("res"), "Status"), 
						                                                                                                                                    new System.CodeDom.CodePropertyReferenceExpression(new System.CodeDom.CodeVariableReferenceExpression("res"), "Path")))));
            // The generated loop runs i from 1 to Count inclusive, so a Count of 3 reads indexes
            // 1, 2 and 3 and prints one formatted line for each resource.
            _tryCatchStatement.TryStatements.Add(loop);

        }

        private void AddPresentationClosing()
        {
            // Always the last statement in the try block; if an earlier call throws, the generated
            // catch runs instead and ClosePresentation is skipped.
            System.CodeDom.CodeMethodInvokeExpression methodClosePpt = new System.CodeDom.CodeMethodInvokeExpression(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER),
                "ClosePresentation");
            _tryCatchStatement.TryStatements.Add(methodClosePpt);
        }

        /// <summary>
        /// Emits converter.methodName(dest, skinName, range), where range is the original range
        /// value or an empty string when that key is at its default.
        /// </summary>
        private void InvokeGenerateMethod(string dest, string methodName, string skinName)
		{
            System.CodeDom.CodeMethodInvokeExpression methodGenerateSc = new System.CodeDom.CodeMethodInvokeExpression(
                new System.CodeDom.CodeVariableReferenceExpression(Constants.Source.CONVERTER),
                methodName,
                new System.CodeDom.CodePrimitiveExpression(dest), 
                new System.CodeDom.CodePrimitiveExpression(skinName),
                new System.CodeDom.CodePrimitiveExpression(
                    !_keys[KeyName.range].IsDefault ? _keys[KeyName.range].OriginalValue : ""
                ));
            // Appended after the settings section and before AddPresentationClosing adds the close
            // call.
            _tryCatchStatement.TryStatements.Add(methodGenerateSc);
        }

        /// <summary>
        /// Writing leaves the position at the end, so a seekable stream is rewound first; a
        /// non-seekable one is read from wherever it stands. The reader is not closed here;
        /// EndCodeGeneration closes the stream afterwards.
        /// </summary>
        private String StringFromStream(Stream stream)
        {
            if (stream.CanSeek)
            {
                stream.Position = 0;
            }

            TextReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        private void ParametersAddKey(ConversionKey key)
        {
			// Repeats the NetSource test from SetupParameters, so a caller that skips that filter
			// still cannot emit a key meant for another target.
			if ((key.SourceTarget & Source.NetSource) == Source.NetSource)
            {
                try
                {
                    // The property path is the converter variable name, a dot and the key's
                    // PropertyName, emitted verbatim as an assignment target.
                    this.AddParameterValue(
                        string.Format("{0}.{1}", Constants.Source.CONVERTER, key.PropertyName),
                        key.OriginalValue,
                        key.Type);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// A non-null type turns the value into a member reference on that type, so type "Mode"
        /// with value "Fast" gives Mode.Fast; a null type embeds the value as a literal. The
        /// resulting assignment is appended to the try block.
        /// </summary>
        private void  AddParameterValue(string property, object value, string type)
        {
            System.CodeDom.CodeExpression codeValue = null;
            if (type != null)
            {
                // value.ToString() throws on a null value; ParametersAddKey catches that and the
                // key is then left out of the output.
                codeValue = new System.CodeDom.CodeFieldReferenceExpression(
					new System.CodeDom.CodeTypeReferenceExpression(type), 
	                value.ToString());
            }
            else
            {
                codeValue = new System.CodeDom.CodePrimitiveExpression(value);
            }
            System.CodeDom.CodeAssignStatement assignStatement = new System.CodeDom.CodeAssignStatement(
                new System.CodeDom.CodeVariableReferenceExpression(property),
                codeValue);
            _tryCatchStatement.TryStatements.Add(assignStatement);
        }
        #endregion
    }
}
