/*
 * Turns native error reports into managed exceptions and keeps HVBA.LastException in step with
 * them. Every constructor stores the new instance there, and most check helpers reset it to null
 * when their test passes, so after a checked call it holds either the exception just built or
 * null. Each check helper tests a returned value, such as a null pointer, a negative number or a
 * null string. On failure it reads the pending native code through ThrowException(), which maps
 * the code through the switch to the matching subclass, whose message comes from the native name
 * and description.
 */
using System;
using System.Runtime.InteropServices;
using ErrorCode = Interop.NativeTypes.ErrorCode;
using StatusCode = Interop.NativeTypes.StatusCode;

namespace SOLRIFEN
{
	[Guid("04fa553f-9393-c910-7d46-df84d44e631b")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public class ExceptionIxsazo : Exception
	{
		/// <summary>
		/// The message is the native name and the native description of the code, joined by ": ". A
		/// null from either lookup goes through CheckString, which consults the pending native
		/// error.
		/// </summary>
		internal ExceptionIxsazo(ErrorCode error) : base(ExceptionIxsazo.CheckString(NativeApi.Functions.GetErrorName(error)) + ": " + ExceptionIxsazo.CheckString(NativeApi.Functions.GetErrorDescription(error)))
		{
			HVBA.LastException = this;
		}

		internal ExceptionIxsazo(string message) : base(message)
		{
			HVBA.LastException = this;
		}

		/// <summary>
		/// Leaves the message to Exception's default but still records the instance as
		/// LastException.
		/// </summary>
		internal ExceptionIxsazo()
		{
			HVBA.LastException = this;
		}

		/// <summary>
		/// The cast keeps the numeric value, so each status value takes the mapping of the
		/// ErrorCode with the same number.
		/// </summary>
		internal static void ThrowException(StatusCode error)
		{
			ExceptionIxsazo.ThrowException((ErrorCode)error);
		}

		/// <summary>
		/// NoError returns without throwing and leaves LastException unchanged. Codes that have no
		/// case here, plus Unclassified (whose case only breaks), reach the
		/// final throw of the base type with the native name and description.
		/// </summary>
		private static void ThrowException(ErrorCode error)
		{
			if (error != ErrorCode.NoError)
			{
				switch (error)
				{
				case ErrorCode.Usage:
					throw new ExceptionUsage();
				case ErrorCode.IO:
					throw new ExceptionIO();
				case ErrorCode.NoMemory:
					throw new ExceptionMemory();
				case ErrorCode.CGLIMIDsNotSupported:
					throw new ExceptionCGLIMIDsNotSupported();
				case ErrorCode.Twice:
					throw new ExceptionTwice();
				case ErrorCode.InvalidName:
					throw new ExceptionInvalidName();
				case ErrorCode.CyclicNetwork:
					throw new ExceptionCyclicNetwork();
				case ErrorCode.CyclicFunctionalDependency:
					throw new ExceptionCyclicFunctionalDependency();
				case ErrorCode.FunctionalDependency:
					throw new ExceptionFunctionalDependency();
				case ErrorCode.SizeTooLarge:
					throw new ExceptionSizeTooLarge();
				case ErrorCode.FastRetraction:
					throw new ExceptionFastRetraction();
				case ErrorCode.Rounding:
					throw new ExceptionRounding();
				case ErrorCode.BadKBPassword:
					throw new ExceptionBadKBPassword();
				case ErrorCode.BadKBVersion:
					throw new ExceptionBadKBVersion();
				case ErrorCode.Unclassified:
					break;
				case ErrorCode.BadKBFormat:
					throw new ExceptionBadKBFormat();
				case ErrorCode.NotCompiled:
					throw new ExceptionNotCompiled();
				case ErrorCode.InvalidProbabilityPotential:
					throw new ExceptionInvalidProbabilityPotential();
				case ErrorCode.ChainGraph:
					throw new ExceptionChainGraph();
				case ErrorCode.Enumeration:
					throw new ExceptionEnumeration();
				case ErrorCode.NoEquilibrium:
					throw new ExceptionNoEquilibrium();
				case ErrorCode.LowDensity:
					throw new ExceptionLowDensity();
				case ErrorCode.ZeroVariance:
					throw new ExceptionZeroVariance();
				case ErrorCode.InconsistencyOrUnderflow:
					throw new ExceptionInconsistencyOrUnderflow();
				case ErrorCode.Overflow:
					throw new ExceptionOverflow();
				case ErrorCode.CGEvidenceIncorporated:
					throw new ExceptionCGEvidenceIncorporated();
				case ErrorCode.Normalization:
					throw new ExceptionNormalization();
				case ErrorCode.Compressed:
					throw new ExceptionCompressed();
				case ErrorCode.TableTooLarge:
					throw new ExceptionTableTooLarge();
				case ErrorCode.InvalidEvidence:
					throw new ExceptionInvalidEvidence();
				case ErrorCode.CaseStateTooLarge:
					throw new ExceptionCaseStateTooLarge();
				case ErrorCode.NoValue:
					throw new ExceptionNoValue();
				case ErrorCode.Parse:
					throw new ExceptionParse();
				case ErrorCode.InvalidExpression:
					throw new ExceptionInvalidExpression();
				case ErrorCode.Syntax:
					throw new ExceptionSyntax();
				case ErrorCode.DivisionByZero:
					throw new ExceptionDivisionByZero();
				case ErrorCode.InappropriateArguments:
					throw new ExceptionInappropriateArguments();
				case ErrorCode.ComputationFailed:
					throw new ExceptionComputationFailed();
				case ErrorCode.InsufficientStateRange:
					throw new ExceptionInsufficientStateRange();
				case ErrorCode.InvalidStateValues:
					throw new ExceptionInvalidStateValues();
				case ErrorCode.CyclicInstanceHierarchy:
					throw new ExceptionCyclicInstanceHierarchy();
				case ErrorCode.IllegalBinding:
					throw new ExceptionIllegalBinding();
				case ErrorCode.Locale:
					throw new ExceptionLocale();
				case ErrorCode.InvalidLicense:
					throw new ExceptionInvalidLicense();
				case ErrorCode.ExpiredLicense:
					throw new ExceptionExpiredLicense();
				case ErrorCode.Demo:
					throw new ExceptionDemo();
				case ErrorCode.Error:
					throw new ExceptionError();
				}
				throw new ExceptionIxsazo(error);
			}
		}

		internal static void ThrowException()
		{
			// For any code other than NoError the private overload always throws, since every case
			// either throws or falls through to the final throw. So the reset below runs only when
			// no native error is pending.
			ErrorCode code = NativeApi.Functions.GetErrorCode();
			if (code != ErrorCode.NoError)
			{
				ExceptionIxsazo.ThrowException(code);
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A true flag throws ExceptionArgumentNotAlive. False only clears LastException.
		/// </summary>
		internal static void ThrowArgumentNotAlive(bool throwException)
		{
			if (throwException)
			{
				throw new ExceptionArgumentNotAlive();
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A true flag throws ExceptionUsage with Messages.ArgumentIsNull, and no native code is
		/// read.
		/// </summary>
		internal static void ThrowArgumentIsNull(bool throwException)
		{
			if (throwException)
			{
				throw new ExceptionUsage(Messages.ArgumentIsNull);
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A null argument raises the same usage exception as the flag overload. Any other value
		/// clears LastException.
		/// </summary>
		internal static void ThrowArgumentIsNull(object argument)
		{
			if (argument == null)
			{
				ExceptionIxsazo.ThrowArgumentIsNull(true);
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A null pointer defers to the pending native error code. If none is pending, the call
		/// returns normally and LastException is cleared.
		/// </summary>
		internal unsafe static void ThrowIfNull(void* pointer)
		{
			if (pointer == null)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}

		internal static void ThrowIfNull(object obj)
		{
			if (obj == null)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A negative result marks failure, so -1 leads to ThrowException(). Zero and positive
		/// values pass and clear LastException.
		/// </summary>
		internal static void ThrowIfUnderZero(int value)
		{
			if (value < 0)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}

		internal static void ThrowIfUnderZero(long value)
		{
			if (value < 0L)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}

		/// <summary>
		/// A negative value means failure, 0 means false and any positive value means true. For
		/// example, 1 and 2 both return true.
		/// </summary>
		internal static bool CheckBoolean(int boolean)
		{
			if (boolean < 0)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
			return boolean != 0;
		}

		/// <summary>
		/// A null string defers to the pending native error. Unlike the other checks, this one
		/// leaves LastException unchanged when the string is not null.
		/// </summary>
		internal static string CheckString(string str)
		{
			if (str == null)
			{
				ExceptionIxsazo.ThrowException();
			}
			return str;
		}

		/// <summary>
		/// Runs the same check as CheckString and returns the same string.
		/// </summary>
		internal static string CheckStringAndFree(string str)
		{
			return ExceptionIxsazo.CheckString(str);
		}

		/// <summary>
		/// The value is not examined, because an unsigned value is never negative. The call throws
		/// only if a native error is pending, and otherwise clears LastException.
		/// </summary>
		internal static void ThrowIfUnderZero(uint value)
		{
			ExceptionIxsazo.ThrowException();
		}

		internal static void ThrowIfUnderZero(ulong value)
		{
			ExceptionIxsazo.ThrowException();
		}

		/// <summary>
		/// Any negative double, such as -0.5, defers to the native error. NaN and -0.0 both compare
		/// false against 0.0, so they pass.
		/// </summary>
		internal static void ThrowIfUnderZero(double value)
		{
			if (value < 0.0)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}

		internal static void ThrowIfUnderZero(float value)
		{
			if (value < 0f)
			{
				ExceptionIxsazo.ThrowException();
			}
			HVBA.LastException = null;
		}
	}
}
