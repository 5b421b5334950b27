/*
 * Turns error codes reported by the native engine into a hierarchy of .NET exceptions, each with a
 * fixed GUID and an AutoDual class interface for COM, and keeps HVBA.LastException in step with
 * each check. Wrapper code passes a native return value to one of the static helpers (ThrowIfNull,
 * ThrowIfUnderZero, CheckBoolean, CheckString). When the value signals failure, the helper asks
 * NativeMethods.Instance for the engine's current error code, and the private switch picks the
 * matching subclass to throw. Every constructor records the new instance in HVBA.LastException,
 * and most helpers set that slot to null when the value passes, so the slot reflects the latest
 * check. Subclasses built without a message take their text from the engine's name and description
 * for their code; the string constructors and the two not-alive types use a given or fixed message
 * instead.
 */
namespace SOLRIFEN {
    using System;
    using System.Runtime.InteropServices;
    using Microsoft.VisualC;

    /// <summary>
    /// Base type of every exception declared here. GuidAttribute gives the class a stable COM
    /// identity and ClassInterfaceType.AutoDual has the runtime generate a dual class interface;
    /// each subclass below repeats the pair with its own GUID. Every constructor stores the new
    /// instance in HVBA.LastException, so merely constructing one, even without throwing it,
    /// replaces the shared slot.
    /// </summary>
    [GuidAttribute("35ec2aa3-c478-2eb1-bc33-1addc553e583")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionIxsazo : System.Exception {
        /// <summary>
        /// Builds the message from the engine's name for the code, a colon and a space, then the
        /// engine's description: a name N and a description D give "N: D". Both lookups run while
        /// the base-constructor argument is evaluated, before LastException is assigned. If either
        /// lookup returns null, CheckString calls ThrowException(), which reads the engine's
        /// current code and can throw a different exception from inside this constructor; this
        /// instance then never reaches LastException.
        /// </summary>
        internal ExceptionIxsazo(Interop.Constants.ErrorCode error) :

            base(CheckString(NativeMethods.Instance.GetErrorName(error)) + ": " + CheckString(NativeMethods.Instance.GetErrorDescription(error))) {
            // Runs only after System.Exception's constructor has finished, so the slot receives a
            // fully built instance.
            HVBA.LastException = this;
        }

        /// <summary>
        /// Uses the given text unchanged and makes no engine call, so the message does not depend
        /// on any stored engine code.
        /// </summary>
        internal ExceptionIxsazo(string message) :

            base(message) {
            HVBA.LastException = this;
        }

        /// <summary>
        /// Leaves the message to System.Exception's default text but still records the instance in
        /// LastException.
        /// </summary>
        internal ExceptionIxsazo() :

            base() {
            HVBA.LastException = this;
        }

        /// <summary>
        /// Reinterprets the status numerically as an ErrorCode and dispatches through the private
        /// overload. A status whose number matches NoError returns without throwing. A number that
        /// matches none of the switch cases throws the base type carrying that number.
        /// </summary>
        internal static void ThrowException(Interop.Constants.StatusCode error) {
            ThrowException((Interop.Constants.ErrorCode)error);
        }

        /// <summary>
        /// Maps one engine code to the subclass named after it. The outer guard is needed because
        /// NoError has no case of its own: without it, a NoError value would fall to default and
        /// throw. For NoError this overload returns without touching LastException, unlike the
        /// public parameterless overload.
        /// </summary>
        private static void ThrowException(Interop.Constants.ErrorCode error) {
            if (error != Interop.Constants.ErrorCode.NoError) {
                switch (error) {
                // Each case builds its subclass through the parameterless constructor, which hands
                // the same code back to the base constructor, so the message still comes from the
                // engine's name and description for that code.
                case Interop.Constants.ErrorCode.Usage:
                    throw new ExceptionUsage();
                case Interop.Constants.ErrorCode.IO:
                    throw new ExceptionIO();
                case Interop.Constants.ErrorCode.Memory:
                    throw new ExceptionMemory();
                case Interop.Constants.ErrorCode.CGLIMIDsNotSupported:
                    throw new ExceptionCGLIMIDsNotSupported();
                case Interop.Constants.ErrorCode.Twice:
                    throw new ExceptionTwice();
                case Interop.Constants.ErrorCode.InvalidName:
                    throw new ExceptionInvalidName();
                case Interop.Constants.ErrorCode.CyclicNetwork:
                    throw new ExceptionCyclicNetwork();
                case Interop.Constants.ErrorCode.CyclicFunctionalDependency:
                    throw new ExceptionCyclicFunctionalDependency();
                case Interop.Constants.ErrorCode.FunctionalDependency:
                    throw new ExceptionFunctionalDependency();
                case Interop.Constants.ErrorCode.SizeTooLarge:
                    throw new ExceptionSizeTooLarge();
                case Interop.Constants.ErrorCode.FastRetraction:
                    throw new ExceptionFastRetraction();
                case Interop.Constants.ErrorCode.Rounding:
                    throw new ExceptionRounding();
                case Interop.Constants.ErrorCode.BadKBPassword:
                    throw new ExceptionBadKBPassword();
                case Interop.Constants.ErrorCode.BadKBVersion:
                    throw new ExceptionBadKBVersion();
                // Unmapped has no subclass of its own; it throws the base type carrying the code,
                // exactly like the default branch.
                case Interop.Constants.ErrorCode.Unmapped:
                    throw new ExceptionIxsazo(error);
                case Interop.Constants.ErrorCode.BadKBFormat:
                    throw new ExceptionBadKBFormat();
                case Interop.Constants.ErrorCode.NotCompiled:
                    throw new ExceptionNotCompiled();
                case Interop.Constants.ErrorCode.InvalidProbabilityPotential:
                    throw new ExceptionInvalidProbabilityPotential();
                case Interop.Constants.ErrorCode.ChainGraph:
                    throw new ExceptionChainGraph();
                case Interop.Constants.ErrorCode.Enumeration:
                    throw new ExceptionEnumeration();
                case Interop.Constants.ErrorCode.NoEquilibrium:
                    throw new ExceptionNoEquilibrium();
                case Interop.Constants.ErrorCode.LowDensity:
                    throw new ExceptionLowDensity();
                case Interop.Constants.ErrorCode.ZeroVariance:
                    throw new ExceptionZeroVariance();
                case Interop.Constants.ErrorCode.InconsistencyOrUnderflow:
                    throw new ExceptionInconsistencyOrUnderflow();
                case Interop.Constants.ErrorCode.Overflow:
                    throw new ExceptionOverflow();
                case Interop.Constants.ErrorCode.CGEvidenceIncorporated:
                    throw new ExceptionCGEvidenceIncorporated();
                case Interop.Constants.ErrorCode.Normalization:
                    throw new ExceptionNormalization();
                case Interop.Constants.ErrorCode.Compressed:
                    throw new ExceptionCompressed();
                case Interop.Constants.ErrorCode.TableTooLarge:
                    throw new ExceptionTableTooLarge();
                case Interop.Constants.ErrorCode.InvalidEvidence:
                    throw new ExceptionInvalidEvidence();
                case Interop.Constants.ErrorCode.CaseStateTooLarge:
                    throw new ExceptionCaseStateTooLarge();
                case Interop.Constants.ErrorCode.NoValue:
                    throw new ExceptionNoValue();
                case Interop.Constants.ErrorCode.Parse:
                    throw new ExceptionParse();
                case Interop.Constants.ErrorCode.InvalidExpression:
                    throw new ExceptionInvalidExpression();
                case Interop.Constants.ErrorCode.Syntax:
                    throw new ExceptionSyntax();
                case Interop.Constants.ErrorCode.DivisionByZero:
                    throw new ExceptionDivisionByZero();
                case Interop.Constants.ErrorCode.InappropriateArguments:
                    throw new ExceptionInappropriateArguments();
                case Interop.Constants.ErrorCode.ComputationFailed:
                    throw new ExceptionComputationFailed();
                case Interop.Constants.ErrorCode.InsufficientStateRange:
                    throw new ExceptionInsufficientStateRange();
                case Interop.Constants.ErrorCode.InvalidStateValues:
                    throw new ExceptionInvalidStateValues();
                case Interop.Constants.ErrorCode.CyclicInstanceHierarchy:
                    throw new ExceptionCyclicInstanceHierarchy();
                case Interop.Constants.ErrorCode.IllegalBinding:
                    throw new ExceptionIllegalBinding();
                case Interop.Constants.ErrorCode.Locale:
                    throw new ExceptionLocale();
                case Interop.Constants.ErrorCode.InvalidLicense:
                    throw new ExceptionInvalidLicense();
                case Interop.Constants.ErrorCode.ExpiredLicense:
                    throw new ExceptionExpiredLicense();
                case Interop.Constants.ErrorCode.Demo:
                    throw new ExceptionDemo();
                case Interop.Constants.ErrorCode.Error:
                    throw new ExceptionError();
                // Any code not listed above, including numbers produced by casting an unknown
                // StatusCode, ends here; the message lookup still asks the engine about that
                // number.
                default:
                    throw new ExceptionIxsazo(error);
                }
            }
        }

        /// <summary>
        /// Reads whatever error the engine currently holds. Most helpers below call this only after
        /// a native result has already signalled failure. If the engine reports NoError, the call
        /// returns normally and the stale last exception is cleared rather than kept.
        /// </summary>
        internal static void ThrowException() {
            // The helpers rely on the failing native call having left its code in the engine; the
            // code is fetched here rather than passed in by the caller.
            Interop.Constants.ErrorCode error = NativeMethods.Instance.GetErrorCode();
            if (error != Interop.Constants.ErrorCode.NoError) {
                ThrowException(error);
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// The caller evaluates liveness itself and passes the result. True throws
        /// ExceptionArgumentNotAlive with its fixed message and never queries the engine; false
        /// clears LastException.
        /// </summary>
        internal static void ThrowArgumentNotAlive(bool throwException) {
            if (throwException) {
                throw new ExceptionArgumentNotAlive();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Throws ExceptionUsage with the fixed ArgumentIsNull message without querying the engine,
        /// so the thrown type never depends on a stored engine code.
        /// </summary>
        internal static void ThrowArgumentIsNull(bool throwException) {
            if (throwException) {
                throw new ExceptionUsage(Messages.ArgumentIsNull);
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Form for a managed argument: a null reference is reported as a usage error through the
        /// bool overload, and any non-null reference clears LastException.
        /// </summary>
        internal static void ThrowArgumentIsNull(object argument) {
            if (argument == null) {
                ThrowArgumentIsNull(true);
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Treats a null pointer from a native call as failure and lets the engine's stored code
        /// choose the exception. Edge case: if the engine reports NoError for a null pointer,
        /// ThrowException() returns normally and clears LastException, and the caller continues
        /// with the null pointer.
        /// </summary>
        internal static unsafe void ThrowIfNull(void *pointer) {
            if (pointer == null) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Same rule as the pointer overload, applied to a managed reference. Null consults the
        /// engine, and a null paired with NoError passes through without an exception.
        /// </summary>
        internal static void ThrowIfNull(object obj) {
            if (obj == null) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Any negative value is treated as failure; zero and positive values pass and clear
        /// LastException. For example, -1 queries the engine, while 0 and 5 clear the slot.
        /// </summary>
        internal static void ThrowIfUnderZero(int value) {
            if (value < 0) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Same rule for 64-bit results: long.MinValue and -1L both query the engine, and 0L clears
        /// the slot.
        /// </summary>
        internal static void ThrowIfUnderZero(long value) {
            if (value < 0) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Decodes a native int with three outcomes: negative means failure, 0 means false and any
        /// positive value means true. Traces: 1 returns true, 0 returns false and 7 returns true.
        /// -1 queries the engine; if the engine reports NoError, the method returns true because -1
        /// is non-zero.
        /// </summary>
        internal static bool CheckBoolean(int boolean) {
            if (boolean < 0) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }

            return boolean != 0;
        }

        /// <summary>
        /// Passes a native string through and queries the engine only when it is null. Unlike the
        /// numeric helpers, a non-null string leaves LastException untouched. A null string paired
        /// with NoError comes back to the caller as null.
        /// </summary>
        internal static string CheckString(string str) {
            if (str == null) {
                ThrowException();
            }
            return str;
        }

        /// <summary>
        /// Returns exactly what CheckString returns, because its body only forwards; the same null
        /// and LastException rules apply.
        /// </summary>
        internal static string CheckStringAndFree(string str) {
            return CheckString(str);
        }

        /// <summary>
        /// An unsigned value can never be below zero, yet this overload queries the engine on every
        /// call without looking at value. The result depends only on the engine's stored code:
        /// NoError returns normally and clears LastException, and any other code throws the mapped
        /// exception.
        /// </summary>
        internal static void ThrowIfUnderZero(uint value) {
            ThrowException();
        }

        /// <summary>
        /// Same behaviour for ulong: value is ignored and the engine's current code alone decides
        /// whether an exception is thrown.
        /// </summary>
        internal static void ThrowIfUnderZero(ulong value) {
            ThrowException();
        }

        /// <summary>
        /// Only strictly negative values query the engine. Comparisons with NaN are false, so NaN
        /// takes the clearing branch; -0.0 &lt; 0 is also false, so negative zero counts as valid.
        /// </summary>
        internal static void ThrowIfUnderZero(double value) {
            if (value < 0) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }

        /// <summary>
        /// Single-precision form with the same rules: -0.5f queries the engine, while NaN and -0f
        /// clear LastException.
        /// </summary>
        internal static void ThrowIfUnderZero(float value) {
            if (value < 0) {
                ThrowException();
            }
            else {
                HVBA.LastException = null;
            }
        }
    }

    /// <summary>
    /// Reports a dead argument with the fixed Messages.ArgumentNotAlive text, so constructing it
    /// makes no engine call. ThrowArgumentNotAlive is the helper here that throws it.
    /// </summary>
    [GuidAttribute("fdaa357b-abc5-1794-d668-9c4f5aa5ed20")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionArgumentNotAlive : ExceptionIxsazo {
        internal ExceptionArgumentNotAlive() :

            base(Messages.ArgumentNotAlive) {
        }

        /// <summary>
        /// Lets a caller supply a more specific text while keeping the catchable type.
        /// </summary>
        internal ExceptionArgumentNotAlive(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// The switch picks this type for BadKBFormat. The parameterless constructor hands that code
    /// back to the base, so the text is looked up from the engine at construction time.
    /// </summary>
    [GuidAttribute("d5118db4-5d51-24e6-7b77-e5d2eceedfdf")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionBadKBFormat : ExceptionIxsazo {
        internal ExceptionBadKBFormat() :

            base(Interop.Constants.ErrorCode.BadKBFormat) {
        }

        /// <summary>
        /// Replaces the engine text with the caller's message; only the type then links the
        /// exception to its code.
        /// </summary>
        internal ExceptionBadKBFormat(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Chosen by the switch for BadKBPassword. Like its siblings it adds no members, so catch sites
    /// tell codes apart by type alone.
    /// </summary>
    [GuidAttribute("3394db12-f989-bd91-6512-b087c169e8e8")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionBadKBPassword : ExceptionIxsazo {
        internal ExceptionBadKBPassword() :

            base(Interop.Constants.ErrorCode.BadKBPassword) {
        }

        internal ExceptionBadKBPassword(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Selected for BadKBVersion. Its default message is whatever name and description the engine
    /// returns for that code when the instance is built.
    /// </summary>
    [GuidAttribute("55bcc758-2cd3-38ae-0aa6-8ea660ff52e6")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionBadKBVersion : ExceptionIxsazo {
        internal ExceptionBadKBVersion() :

            base(Interop.Constants.ErrorCode.BadKBVersion) {
        }

        internal ExceptionBadKBVersion(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from CaseStateTooLarge. The two engine lookups behind its message run during
    /// construction, not when Message is read.
    /// </summary>
    [GuidAttribute("6597ef67-ae5a-1ae4-36e6-5c9bfb1e44f5")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCaseStateTooLarge : ExceptionIxsazo {
        internal ExceptionCaseStateTooLarge() :

            base(Interop.Constants.ErrorCode.CaseStateTooLarge) {
        }

        internal ExceptionCaseStateTooLarge(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from CGEvidenceIncorporated. As a subclass it is also caught by any handler written
    /// for ExceptionIxsazo.
    /// </summary>
    [GuidAttribute("96d1cd9e-2e36-09b2-7cb4-3d174fece876")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCGEvidenceIncorporated : ExceptionIxsazo {
        internal ExceptionCGEvidenceIncorporated() :

            base(Interop.Constants.ErrorCode.CGEvidenceIncorporated) {
        }

        internal ExceptionCGEvidenceIncorporated(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Target of the CGLIMIDsNotSupported case; the default message comes from the engine.
    /// </summary>
    [GuidAttribute("2ac6dbb1-4fb1-bfb4-b21c-00109affd4fe")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCGLIMIDsNotSupported : ExceptionIxsazo {
        internal ExceptionCGLIMIDsNotSupported() :

            base(Interop.Constants.ErrorCode.CGLIMIDsNotSupported) {
        }

        internal ExceptionCGLIMIDsNotSupported(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Target of the ChainGraph case. As in every subclass, the string constructor skips the engine
    /// lookup.
    /// </summary>
    [GuidAttribute("2433e389-e92c-93b1-b358-0727c68330a0")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionChainGraph : ExceptionIxsazo {
        internal ExceptionChainGraph() :

            base(Interop.Constants.ErrorCode.ChainGraph) {
        }

        internal ExceptionChainGraph(string message) :

            base(message) {
        }
    }

    [GuidAttribute("bac3fbb0-0275-c98a-e272-1891fb9e2987")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCompressed : ExceptionIxsazo {
        internal ExceptionCompressed() :

            base(Interop.Constants.ErrorCode.Compressed) {
        }

        internal ExceptionCompressed(string message) :

            base(message) {
        }
    }

    [GuidAttribute("6cfbf343-e080-9997-25d4-451641638d1a")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionComputationFailed : ExceptionIxsazo {
        internal ExceptionComputationFailed() :

            base(Interop.Constants.ErrorCode.ComputationFailed) {
        }

        internal ExceptionComputationFailed(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from CyclicFunctionalDependency, a separate code and type from FunctionalDependency
    /// below; neither derives from the other.
    /// </summary>
    [GuidAttribute("8497d836-119a-1e9d-3e03-4091adf93ab0")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCyclicFunctionalDependency : ExceptionIxsazo {
        internal ExceptionCyclicFunctionalDependency() :

            base(Interop.Constants.ErrorCode.CyclicFunctionalDependency) {
        }

        internal ExceptionCyclicFunctionalDependency(string message) :

            base(message) {
        }
    }

    [GuidAttribute("e0107aa6-96c9-03d1-9d48-59a37be6f690")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCyclicInstanceHierarchy : ExceptionIxsazo {
        internal ExceptionCyclicInstanceHierarchy() :

            base(Interop.Constants.ErrorCode.CyclicInstanceHierarchy) {
        }

        internal ExceptionCyclicInstanceHierarchy(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from CyclicNetwork; unrelated by inheritance to the other cyclic types, which share
    /// only the common base.
    /// </summary>
    [GuidAttribute("15aed698-6edf-7585-4310-a0fd6eb822b4")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionCyclicNetwork : ExceptionIxsazo {
        internal ExceptionCyclicNetwork() :

            base(Interop.Constants.ErrorCode.CyclicNetwork) {
        }

        internal ExceptionCyclicNetwork(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// The switch picks this type for the Demo code.
    /// </summary>
    [GuidAttribute("c15abcdb-36c5-8cab-cf40-5b5b7fe68668")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionDemo : ExceptionIxsazo {
        internal ExceptionDemo() :

            base(Interop.Constants.ErrorCode.Demo) {
        }

        internal ExceptionDemo(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Unrelated to System.DivideByZeroException; the switch picks it for the engine's
    /// DivisionByZero code.
    /// </summary>
    [GuidAttribute("6253e6f7-7795-ab67-ae02-c3b73391b9ce")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionDivisionByZero : ExceptionIxsazo {
        internal ExceptionDivisionByZero() :

            base(Interop.Constants.ErrorCode.DivisionByZero) {
        }

        internal ExceptionDivisionByZero(string message) :

            base(message) {
        }
    }

    [GuidAttribute("046c3394-22b4-2b7b-1861-e7499d1db620")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionEnumeration : ExceptionIxsazo {
        internal ExceptionEnumeration() :

            base(Interop.Constants.ErrorCode.Enumeration) {
        }

        internal ExceptionEnumeration(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from the engine's Error code. It is a distinct subclass, not the base type thrown for
    /// Unmapped and unlisted codes.
    /// </summary>
    [GuidAttribute("0bc32d3f-2edb-f667-c4ba-153febaf84ac")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionError : ExceptionIxsazo {
        internal ExceptionError() :

            base(Interop.Constants.ErrorCode.Error) {
        }

        internal ExceptionError(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from ExpiredLicense, which is a separate code and type from InvalidLicense.
    /// </summary>
    [GuidAttribute("00dfa983-727f-1253-5193-aa19310051e1")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionExpiredLicense : ExceptionIxsazo {
        internal ExceptionExpiredLicense() :

            base(Interop.Constants.ErrorCode.ExpiredLicense) {
        }

        internal ExceptionExpiredLicense(string message) :

            base(message) {
        }
    }

    [GuidAttribute("f152921d-8ea4-cd65-f76d-802f6d2c35f8")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionFastRetraction : ExceptionIxsazo {
        internal ExceptionFastRetraction() :

            base(Interop.Constants.ErrorCode.FastRetraction) {
        }

        internal ExceptionFastRetraction(string message) :

            base(message) {
        }
    }

    [GuidAttribute("1ae1111f-225f-4d74-1621-001a78f17ff4")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionFunctionalDependency : ExceptionIxsazo {
        internal ExceptionFunctionalDependency() :

            base(Interop.Constants.ErrorCode.FunctionalDependency) {
        }

        internal ExceptionFunctionalDependency(string message) :

            base(message) {
        }
    }

    [GuidAttribute("f5e8af20-f586-2e82-b826-7ef160be7cf9")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionIllegalBinding : ExceptionIxsazo {
        internal ExceptionIllegalBinding() :

            base(Interop.Constants.ErrorCode.IllegalBinding) {
        }

        internal ExceptionIllegalBinding(string message) :

            base(message) {
        }
    }

    [GuidAttribute("5971ade8-114d-fa25-3b67-261cd7075c3f")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInappropriateArguments : ExceptionIxsazo {
        internal ExceptionInappropriateArguments() :

            base(Interop.Constants.ErrorCode.InappropriateArguments) {
        }

        internal ExceptionInappropriateArguments(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from InconsistencyOrUnderflow; a single type covers both conditions named in the
    /// code.
    /// </summary>
    [GuidAttribute("5cb51b98-dce2-dab7-3e78-0927c805e3f2")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInconsistencyOrUnderflow : ExceptionIxsazo {
        internal ExceptionInconsistencyOrUnderflow() :

            base(Interop.Constants.ErrorCode.InconsistencyOrUnderflow) {
        }

        internal ExceptionInconsistencyOrUnderflow(string message) :

            base(message) {
        }
    }

    [GuidAttribute("9dee43ac-6616-bbd0-17ed-cc0a71261dae")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInsufficientStateRange : ExceptionIxsazo {
        internal ExceptionInsufficientStateRange() :

            base(Interop.Constants.ErrorCode.InsufficientStateRange) {
        }

        internal ExceptionInsufficientStateRange(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// The switch maps InvalidEvidence to this subclass.
    /// </summary>
    [GuidAttribute("8b52cabe-6a02-285d-ba5e-39cb9b0683de")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidEvidence : ExceptionIxsazo {
        /// <summary>
        /// Passes InvalidEvidence back to the base constructor, so the text is the engine's "name:
        /// description" for that code.
        /// </summary>
        internal ExceptionInvalidEvidence() :

            base(Interop.Constants.ErrorCode.InvalidEvidence) {
        }

        internal ExceptionInvalidEvidence(string message) :

            base(message) {
        }
    }

    [GuidAttribute("a935eaf8-524f-80d1-d2ae-f8d4a366370b")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidExpression : ExceptionIxsazo {
        internal ExceptionInvalidExpression() :

            base(Interop.Constants.ErrorCode.InvalidExpression) {
        }

        internal ExceptionInvalidExpression(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// The switch picks this type for InvalidLicense. Its message is fetched from the engine like
    /// the others, so that lookup must itself succeed.
    /// </summary>
    [GuidAttribute("87622c8c-c00c-7f1d-fba0-5d4629f71a07")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidLicense : ExceptionIxsazo {
        internal ExceptionInvalidLicense() :

            base(Interop.Constants.ErrorCode.InvalidLicense) {
        }

        internal ExceptionInvalidLicense(string message) :

            base(message) {
        }
    }

    [GuidAttribute("7618c8c7-7b43-bb4a-7ef5-d19f7f50b349")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidName : ExceptionIxsazo {
        internal ExceptionInvalidName() :

            base(Interop.Constants.ErrorCode.InvalidName) {
        }

        internal ExceptionInvalidName(string message) :

            base(message) {
        }
    }

    [GuidAttribute("d63f745a-3c0a-ee13-4076-2d21ca2f85a6")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidProbabilityPotential : ExceptionIxsazo {
        internal ExceptionInvalidProbabilityPotential() :

            base(Interop.Constants.ErrorCode.InvalidProbabilityPotential) {
        }

        internal ExceptionInvalidProbabilityPotential(string message) :

            base(message) {
        }
    }

    [GuidAttribute("fca3519b-82da-9a1e-dc23-b3a57bf7a8ad")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionInvalidStateValues : ExceptionIxsazo {
        internal ExceptionInvalidStateValues() :

            base(Interop.Constants.ErrorCode.InvalidStateValues) {
        }

        internal ExceptionInvalidStateValues(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from IO. It does not derive from System.IO.IOException, so handlers for that type
    /// will not catch it.
    /// </summary>
    [GuidAttribute("1a54b328-cb3d-c6ff-6f27-81d5366fca91")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionIO : ExceptionIxsazo {
        internal ExceptionIO() :

            base(Interop.Constants.ErrorCode.IO) {
        }

        internal ExceptionIO(string message) :

            base(message) {
        }
    }

    [GuidAttribute("07b16746-6087-4ecb-a0b9-8af5a54a44f7")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionLocale : ExceptionIxsazo {
        internal ExceptionLocale() :

            base(Interop.Constants.ErrorCode.Locale) {
        }

        internal ExceptionLocale(string message) :

            base(message) {
        }
    }

    [GuidAttribute("a1df3294-0350-e446-099b-c7ce5807074e")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionLowDensity : ExceptionIxsazo {
        internal ExceptionLowDensity() :

            base(Interop.Constants.ErrorCode.LowDensity) {
        }

        internal ExceptionLowDensity(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from Memory. Building its message still needs two successful engine string lookups.
    /// </summary>
    [GuidAttribute("748413d8-66c8-644d-08f9-21bdfa471d8c")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionMemory : ExceptionIxsazo {
        internal ExceptionMemory() :

            base(Interop.Constants.ErrorCode.Memory) {
        }

        internal ExceptionMemory(string message) :

            base(message) {
        }
    }

    [GuidAttribute("42411d42-a344-f6b7-998a-420f01d6e1fc")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionNoEquilibrium : ExceptionIxsazo {
        internal ExceptionNoEquilibrium() :

            base(Interop.Constants.ErrorCode.NoEquilibrium) {
        }

        internal ExceptionNoEquilibrium(string message) :

            base(message) {
        }
    }

    [GuidAttribute("e42774a1-a5f9-50ff-ce11-dac93b808276")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionNormalization : ExceptionIxsazo {
        internal ExceptionNormalization() :

            base(Interop.Constants.ErrorCode.Normalization) {
        }

        internal ExceptionNormalization(string message) :

            base(message) {
        }
    }

    [GuidAttribute("2c227f36-c1cc-2b3b-a512-b33b54e0d23e")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionNotCompiled : ExceptionIxsazo {
        internal ExceptionNotCompiled() :

            base(Interop.Constants.ErrorCode.NotCompiled) {
        }

        internal ExceptionNotCompiled(string message) :

            base(message) {
        }
    }

    [GuidAttribute("4d8b5c1a-4f78-6701-687a-4de82df1d3e4")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionNoValue : ExceptionIxsazo {
        internal ExceptionNoValue() :

            base(Interop.Constants.ErrorCode.NoValue) {
        }

        internal ExceptionNoValue(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Like ExceptionArgumentNotAlive, the parameterless constructor uses a fixed text from
    /// Messages and makes no engine call; no switch case produces this type.
    /// </summary>
    [GuidAttribute("d51fde4f-3d4f-1500-aa1a-c21c2ef0dbe3")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionObjectNotAlive : ExceptionIxsazo {
        internal ExceptionObjectNotAlive() :

            base(Messages.ObjectNotAlive) {
        }

        internal ExceptionObjectNotAlive(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Unrelated to System.OverflowException; the switch picks it for the engine's Overflow code.
    /// </summary>
    [GuidAttribute("61a116f3-a4eb-dcf3-866f-b19a0e982c36")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionOverflow : ExceptionIxsazo {
        internal ExceptionOverflow() :

            base(Interop.Constants.ErrorCode.Overflow) {
        }

        internal ExceptionOverflow(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// The switch picks this type for Parse; Syntax and InvalidExpression have their own separate
    /// types.
    /// </summary>
    [GuidAttribute("1aa4e9b6-2a25-4bcb-3973-403c958c8ba5")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionParse : ExceptionIxsazo {
        internal ExceptionParse() :

            base(Interop.Constants.ErrorCode.Parse) {
        }

        internal ExceptionParse(string message) :

            base(message) {
        }
    }

    [GuidAttribute("93518f08-2278-8785-cb6b-f27a44e4dfcc")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionRounding : ExceptionIxsazo {
        internal ExceptionRounding() :

            base(Interop.Constants.ErrorCode.Rounding) {
        }

        internal ExceptionRounding(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Mapped from SizeTooLarge, which is a separate code and type from TableTooLarge and
    /// CaseStateTooLarge.
    /// </summary>
    [GuidAttribute("39b1d4e4-1612-3a9d-598a-615e29cbbe3d")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionSizeTooLarge : ExceptionIxsazo {
        internal ExceptionSizeTooLarge() :

            base(Interop.Constants.ErrorCode.SizeTooLarge) {
        }

        internal ExceptionSizeTooLarge(string message) :

            base(message) {
        }
    }

    [GuidAttribute("91d0eab2-a598-3c06-a691-ed638a86d548")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionSyntax : ExceptionIxsazo {
        internal ExceptionSyntax() :

            base(Interop.Constants.ErrorCode.Syntax) {
        }

        internal ExceptionSyntax(string message) :

            base(message) {
        }
    }

    [GuidAttribute("9f6ad5ee-02c9-a7ac-ea5b-c2dde85ae27c")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionTableTooLarge : ExceptionIxsazo {
        internal ExceptionTableTooLarge() :

            base(Interop.Constants.ErrorCode.TableTooLarge) {
        }

        internal ExceptionTableTooLarge(string message) :

            base(message) {
        }
    }

    /// <summary>
    /// Last of the mapped types: the switch picks it for Twice, and its default text comes from the
    /// engine for that code.
    /// </summary>
    [GuidAttribute("af7e6449-ccda-782a-d4d3-ff380baebd58")]
    [ClassInterfaceAttribute(ClassInterfaceType.AutoDual)]
    public class ExceptionTwice : ExceptionIxsazo {
        internal ExceptionTwice() :

            base(Interop.Constants.ErrorCode.Twice) {
        }

        internal ExceptionTwice(string message) :

            base(message) {
        }
    }
}
