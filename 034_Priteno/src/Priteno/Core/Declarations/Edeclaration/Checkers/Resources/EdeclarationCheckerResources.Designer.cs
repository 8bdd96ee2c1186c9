namespace Priteno.Core.Declarations.Edeclaration.Checkers.Resources
{
    using System.CodeDom.Compiler;
    using System.Diagnostics;

    using System.ComponentModel;
    using System.Globalization;
    using System.Resources;
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class EdeclarationCheckerResources
    {
        /// <summary>
        /// The resource manager.
        /// </summary>
        private static global::System.Resources.ResourceManager
            resourceMan;

        /// <summary>
        /// The culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo
            resourceCulture;

        /// <summary>
        ///   Initializes a new instance of the <see cref="EdeclarationCheckerResources"/> class.
        /// </summary>
        internal EdeclarationCheckerResources()
        {
        }

        /// <summary>
        ///   Gets returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                #region Block 0
                if (EdeclarationCheckerResources
                    .resourceMan == null)
                {
                    #region Block 1
                    EdeclarationCheckerResources
                        .resourceMan = new global::System.Resources.ResourceManager(
                            "Priteno.Core.Declarations.Edeclaration.Checkers.Resources.EdeclarationCheckerResources",
                            typeof(global::Priteno.Core.Declarations.Edeclaration.Checkers.Resources.EdeclarationCheckerResources)
                                .Assembly);

                    #endregion
                }

                return EdeclarationCheckerResources
                    .resourceMan;

                #endregion
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .resourceCulture;

                #endregion
            }
            set
            {
                #region Block 0
                EdeclarationCheckerResources
                    .resourceCulture = value;

                #endregion
            }
        }

        internal static string DeclarationHasBeenSentInfo
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationHasBeenSentInfo",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationInapplicableDefaultError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationInapplicableDefaultError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationInapplicableEmployeeError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationInapplicableEmployeeError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationInapplicableOwnerError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationInapplicableOwnerError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessedDefaultWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessedDefaultWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessedEmployeeWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessedEmployeeWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessedOwnerWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessedOwnerWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessingDefaultWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessingDefaultWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessingEmployeeWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessingEmployeeWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationProcessingOwnerWarn
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationProcessingOwnerWarn",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnlockDefaultError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnlockDefaultError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnlockEmployeeError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnlockEmployeeError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnlockOwnerError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnlockOwnerError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnsentDefaultError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnsentDefaultError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnsentEmployeeError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnsentEmployeeError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string DeclarationUnsentOwnerError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "DeclarationUnsentOwnerError", EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string JpkAlreadyMerged
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "JpkAlreadyMerged",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string JpkAlreadySend
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "JpkAlreadySend",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string JpkNoCalculatedError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "JpkNoCalculatedError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string JpkSignedByTrustedProfile
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "JpkSignedByTrustedProfile",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string NoSwapDirectoryChooseError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "NoSwapDirectoryChooseError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }

        internal static string UseEdeclarationForJpkError
        {
            get
            {
                #region Block 0
                return EdeclarationCheckerResources
                    .ResourceManager
                    .GetString(
                        "UseEdeclarationForJpkError",
                        EdeclarationCheckerResources
                            .resourceCulture);

                #endregion
            }
        }
    }
}
