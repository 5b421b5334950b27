using System;
using System.Linq;
using System.Runtime.InteropServices;
using Native.Types;
using NativeCalls;

namespace SOLRIFEN
{
    /// <summary>
    /// A base class for exceptions
    /// </summary>
    [Guid("c033da2f-0ec0-8e8a-085d-6e15e1f6e5c3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public class ExceptionIxsazo : Exception
    {
        #region Constructors
        /// <summary>
        /// Create an exception
        /// </summary>
        /// <param name="error">the Ixsazo API exception</param>
        internal ExceptionIxsazo (ErrorCode error)
        : base (CheckString(ErrorLog.GetCode(error)) + ": " + CheckString(ErrorLog.GetDescription(error)))
        {
            // Each constructor records the new exception in HVBA.error, so it is stored even
            // before it is thrown. The check helpers below set HVBA.error back to null when a
            // check passes.
            HVBA.error = this;
        }

        /// <summary>
        /// Create an exception with a message
        /// </summary>
        /// <param name="message">An explanation of the exception</param>
        internal ExceptionIxsazo (string message)
        : base (message)
        {
            // Records this exception as the current error, as in the error-code constructor.
            HVBA.error = this;
        }

        /// <summary>
        /// Create an exception without a message.
        /// <p>The intention is that this constructor is used if you catch a generic
        /// exception from the unmanaged library and need to create the
        /// correct exception. This is not normally necessasry, but can be
        /// useful in certain circumstances.</p>
        /// <p>An example of the proper use is in</p>
        /// <blockquote><code>
        /// LabelledDAG labelledDAG;<br/>
        /// ...<br/>
        /// try<br/>
        /// {<br/>
        /// 	labelledDAG.addNode(...);<br/>
        /// }<br/>
        /// catch (Exception exception)<br/>
        /// {<br/>
        /// 	throw new ExceptionIxsazo();<br/>
        /// }
        /// </code></blockquote>
        /// <p>With such full exception handling you are always able to track the
        /// type of exception if the unmanaged API throws a <code>Exception</code>
        /// exception.</p>
        /// </summary>
        internal ExceptionIxsazo ()
        {
            // Records this exception as the current error, as in the other constructors.
            HVBA.error = this;
        }

        #endregion

        #region Static methods
        /// <summary>
        /// Throw an exception.
        /// @note This method should only be used if a severe malfunction would
        /// occur if execution continues after the exception has been thrown.
        /// </summary>
        /// <param name="error"></param>
        internal static void ThrowException (ErrorStatus error)
        {
            // The cast assumes ErrorStatus values line up numerically with ErrorCode. A value with
            // no matching case reaches the default branch below.
            ThrowException ((ErrorCode)error);
        }

        /// <summary>
        /// Throw an exception.
        /// @note This method should only be used if a severe malfunction would
        /// occur if execution continues after the exception has been thrown.
        /// </summary>
        /// <param name="error"></param>
        static void ThrowException (ErrorCode error)
        {
            // Every code except Normal throws, so returning from this method means the code was
            // Normal.
            switch (error)
            {
                // Normal is the only code that lets the caller continue.
                case ErrorCode.Normal:
                    break;

                case ErrorCode.Usage:
                    throw new ExceptionUsage ();

                case ErrorCode.IO:
                    throw new ExceptionIO ();

                case ErrorCode.Memory:
                    throw new ExceptionMemory ();

                case ErrorCode.CGLIMIDsNotSupported:
                    throw new ExceptionCGLIMIDsNotSupported ();

                case ErrorCode.Twice:
                    throw new ExceptionTwice ();

                case ErrorCode.InvalidName:
                    throw new ExceptionInvalidName ();

                case ErrorCode.CyclicNetwork:
                    throw new ExceptionCyclicNetwork ();

                case ErrorCode.CyclicFunctionalDependency:
                    throw new ExceptionCyclicFunctionalDependency ();

                case ErrorCode.FunctionalDependency:
                    throw new ExceptionFunctionalDependency ();

                case ErrorCode.SizeTooLarge:
                    throw new ExceptionSizeTooLarge ();

                case ErrorCode.FastRetraction:
                    throw new ExceptionFastRetraction ();

                case ErrorCode.Rounding:
                    throw new ExceptionRounding ();

                case ErrorCode.BadKBPassword:
                    throw new ExceptionBadKBPassword ();

                case ErrorCode.BadKBVersion:
                    throw new ExceptionBadKBVersion ();

                case ErrorCode.BadKBContents:
                    throw new ExceptionIxsazo (error);

                case ErrorCode.BadKBFormat:
                    throw new ExceptionBadKBFormat ();

                case ErrorCode.NotCompiled:
                    throw new ExceptionNotCompiled ();

                case ErrorCode.InvalidProbabilityPotential:
                    throw new ExceptionInvalidProbabilityPotential ();

                case ErrorCode.ChainGraph:
                    throw new ExceptionChainGraph ();

                case ErrorCode.Enumeration:
                    throw new ExceptionEnumeration ();

                case ErrorCode.NoEquilibrium:
                    throw new ExceptionNoEquilibrium ();

                case ErrorCode.LowDensity:
                    throw new ExceptionLowDensity ();

                case ErrorCode.ZeroVariance:
                    throw new ExceptionZeroVariance ();

                case ErrorCode.InconsistencyOrUnderflow:
                    throw new ExceptionInconsistencyOrUnderflow ();

                case ErrorCode.Overflow:
                    throw new ExceptionOverflow ();

                case ErrorCode.CGEvidenceIncorporated:
                    throw new ExceptionCGEvidenceIncorporated ();

                case ErrorCode.Normalization:
                    throw new ExceptionNormalization ();

                case ErrorCode.Compressed:
                    throw new ExceptionCompressed ();

                case ErrorCode.TableTooLarge:
                    throw new ExceptionTableTooLarge ();

                case ErrorCode.InvalidEvidence:
                    throw new ExceptionInvalidEvidence ();

                case ErrorCode.CaseStateTooLarge:
                    throw new ExceptionCaseStateTooLarge ();

                case ErrorCode.NoValue:
                    throw new ExceptionNoValue ();

                case ErrorCode.Parse:
                    throw new ExceptionParse ();

                case ErrorCode.InvalidExpression:
                    throw new ExceptionInvalidExpression ();

                case ErrorCode.Syntax:
                    throw new ExceptionSyntax ();

                case ErrorCode.DivisionByZero:
                    throw new ExceptionDivisionByZero ();

                case ErrorCode.InappropriateArguments:
                    throw new ExceptionInappropriateArguments ();

                case ErrorCode.ComputationFailed:
                    throw new ExceptionComputationFailed ();

                case ErrorCode.InsufficientStateRange:
                    throw new ExceptionInsufficientStateRange ();

                case ErrorCode.InvalidStateValues:
                    throw new ExceptionInvalidStateValues ();

                case ErrorCode.CyclicInstanceHierarchy:
                    throw new ExceptionCyclicInstanceHierarchy ();

                case ErrorCode.IllegalBinding:
                    throw new ExceptionIllegalBinding ();

                case ErrorCode.Locale:
                    throw new ExceptionLocale ();

                case ErrorCode.InvalidLicense:
                    throw new ExceptionInvalidLicense ();

                case ErrorCode.ExpiredLicense:
                    throw new ExceptionExpiredLicense ();

                case ErrorCode.Demo:
                    throw new ExceptionDemo ();

                case ErrorCode.Error:
                    throw new ExceptionError ();

                // Codes with no dedicated exception type fall back to the base class. Its message
                // is built from the engine's own code and description text.
                default:
                    throw new ExceptionIxsazo (error);
            }
        }

        /// <summary>
        /// Throw an exception if one has occurred in the API
        /// </summary>
        internal static void ThrowException ()
        {
            // This reads the error the engine has pending after its last call.
            ErrorCode errorCode = ErrorLog.GetError ();
            if (errorCode != ErrorCode.Normal)
            {
                // This call never returns, because errorCode is not Normal here.
                ThrowException (errorCode);
            }
            // Reached only when the engine reported Normal, so any stale error reference is
            // cleared.
            HVBA.error = null;
        }

        /// <summary>
        /// Throws an exception if the parameter <code>throwException</code> is
        /// <code>true</code> - otherwise it does nothing.
        /// 
        /// @param throwException if and only if <code>true</code> an exception
        /// is thrown.
        /// </summary>
        internal static void ThrowArgumentNotAlive (bool throwException)
        {
            // A true argument means the caller found a deleted or unattached argument.
            if (throwException)
            {
                throw new ExceptionArgumentNotAlive ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// Throws an exception if the parameter <code>throwException</code> is
        /// <code>true</code> - otherwise it does nothing.
        /// 
        /// @param throwException if and only if <code>true</code> an exception
        /// is thrown.
        /// </summary>
        internal static void ThrowArgumentIsNull (bool throwException)
        {
            // Null arguments are reported as usage errors, with the argumentIsNull text rather
            // than an engine message.
            if (throwException)
            {
                throw new ExceptionUsage (Strings.argumentIsNull);
            }
            HVBA.error = null;
        }

        /// <summary>
        /// Throws an exception if the parameter <code>argument</code> is
        /// <code>null</code>
        /// 
        /// @param argument the argument to be checked.
        /// </summary>
        internal static void ThrowArgumentIsNull (Object argument)
        {
            if (argument == null)
            {
                // This delegates to the bool overload, which always throws for true, so the line
                // below runs only for non-null arguments.
                ThrowArgumentIsNull (true);
            }
            HVBA.error = null;
        }

        /// <summary>
        /// Make sure the pointer is not null.
        /// 
        /// @param pointer to be checked.
        /// </summary>
        internal unsafe static void ThrowIfNull (void* pointer)
        {
            // A null pointer from the engine signals failure, but the exception type comes from
            // the engine's pending error. If that error is Normal, nothing is thrown and execution
            // continues past the null.
            if (pointer == null)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// Make sure the object is not null.
        /// 
        /// @param obj to be checked.
        /// </summary>
        internal static void ThrowIfNull (Object obj)
        {
            // As with the pointer overload, a null object throws only if the engine has a pending
            // error.
            if (obj == null)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// If the value is under zero, throws the last unmanaged
        /// exception, if any.
        /// 
        /// @param value to be checked for sanity.
        /// </summary>
        internal static void ThrowIfUnderZero (int value)
        {
            // Negative results mark failure, while zero is accepted as a valid count or index. If
            // the engine reports Normal for a negative value, the method returns without throwing.
            if (value < 0)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// If the value is under zero, throws the last unmanaged
        /// exception, if any.
        /// 
        /// @param value to be checked for sanity.
        /// </summary>
        internal static void ThrowIfUnderZero (long value)
        {
            // This applies the same rule as the int overload, for 64-bit results.
            if (value < 0)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// Make sure the value is not negative.
        /// 
        /// @param boolean value to be checked for sanity.
        /// </summary>
        internal static bool CheckBoolean (int boolean)
        {
            // The engine encodes booleans as ints, where negative means error, 0 means false and
            // any positive value means true. For example, 2 gives true, 0 gives false, and -1
            // raises the pending engine error.
            if (boolean < 0)
            {
                ThrowException ();
            }
            HVBA.error = null;

            // The value is compared with zero rather than with 1, so every positive value maps to
            // true.
            return boolean != 0;
        }

        /// <summary>
        /// Makes sure the string is not <code>null</code>.
        /// <p>
        /// If <code>str</code> is <code>null</code> the last <em>unmanaged</em>
        /// exception is thrown.
        /// </p> This can be used whenever the unmanaged API returns a string.
        /// 
        /// @param str the string to be checked.
        /// @return the original string.
        /// </summary>
        internal static string CheckString (string str)
        {
            // The cast to Object makes this a plain reference test against null, so an empty
            // string passes. The result feeds the base constructor's message, so a null code or
            // description raises the engine's pending error instead.
            if ((((Object)str) == null))
            {
                ThrowException ();
            }
            return str;
        }

        /// <summary>
        /// Makes sure the string is not <code>null</code>.
        /// <p>
        /// If <code>str</code> is <code>null</code> the last <em>unmanaged</em>
        /// exception is thrown.
        /// </p> This can be used whenever the unmanaged API returns a string.
        /// 
        /// @param str the string to be checked.
        /// @return the original string.
        /// </summary>
        internal static string CheckStringAndFree (string str)
        {
            return CheckString (str);
        }

        /// <summary>
        /// Throws the last unmanaged exception, if any.
        /// @param value is ignored.
        /// </summary>
        internal static void ThrowIfUnderZero (uint value)
        {
            ThrowException ();
        }

        /// <summary>
        /// Throws the last unmanaged exception, if any.
        /// @param value is ignored.
        /// </summary>
        internal static void ThrowIfUnderZero (ulong value)
        {
            ThrowException ();
        }

        /// <summary>
        /// If the value is under zero, throws the last unmanaged
        /// exception, if any.
        /// 
        /// @param value to be checked for sanity.
        /// </summary>
        internal static void ThrowIfUnderZero (double value)
        {
            // A NaN value compares false here, so it passes the check.
            if (value < 0)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }

        /// <summary>
        /// If the value is under zero, throws the last unmanaged
        /// exception, if any.
        /// 
        /// @param value to be checked for sanity.
        /// </summary>
        internal static void ThrowIfUnderZero (float value)
        {
            // This follows the same rule as the double overload, and NaN also passes.
            if (value < 0)
            {
                ThrowException ();
            }
            HVBA.error = null;
        }
        #endregion
    }
}
