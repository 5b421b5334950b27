/*
 * Turns failures reported by a native library into typed .NET exceptions that COM clients can also
 * see. Callers pass a native return value to one of the static checks, which treat a null or
 * negative result as failure. On failure, the check reads the library's pending error code, and
 * the ErrorCode switch throws the subclass that matches it, with a message built from the
 * library's own name and description for that code. Every ExceptionIxsazo constructor stores the
 * new instance in HVBA.LastException, and the numeric, pointer and argument checks reset that
 * field to null when they return without throwing, so it tracks only the outcome of the latest
 * check.
 */
using System;
using System.Runtime.InteropServices;

using NativeTypes.Errors;
using hcs_CApi;
using NativeErrorCode = hcs_CSCallback.hcs_HType.h_status_t;

namespace SOLRIFEN
{
   /// <summary>
   /// AutoDual exposes the class's members to COM clients through a generated dual interface, and
   /// the fixed Guid keeps the COM class identity the same from build to build; every subclass
   /// below follows the same pattern with its own Guid.
   /// </summary>
   [Guid("151e79cf-e58e-f5e8-4572-5dbc4412dbb9")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionIxsazo : System.Exception
   {
      /// <summary>
      /// Builds the message by asking the native library for the code's name and its description,
      /// converting each from UTF-8, and joining them as "name: description". If either conversion
      /// gives null, CheckString asks the library for its current error code and throws for that
      /// code, so construction can end in a different exception.
      /// </summary>
      internal ExceptionIxsazo(ErrorCode error)
         : base (CheckString (hcs_C.UTF8ToString (hcs_C.h_error_name ((hcs_CSCallback.hcs_HType.h_error_t) error)))
                 + ": "
                 + CheckString (hcs_C.UTF8ToString (hcs_C.h_error_description ((hcs_CSCallback.hcs_HType.h_error_t) error))))
      {
         // Recording the instance here, before it is thrown, lets code that cannot catch .NET
         // exceptions read the last failure from HVBA; the checks below set the field back to null
         // on success.
         HVBA.LastException = this;
      }

      /// <summary>
      /// Takes a status value, which numbers the codes as ErrorCode does.
      /// </summary>
      internal ExceptionIxsazo(NativeErrorCode error)
         : this ((ErrorCode) error)
      {
      }

      /// <summary>
      /// Used for failures that have no native code, such as the argument checks; the text is taken
      /// as given and still recorded in HVBA.LastException.
      /// </summary>
      internal ExceptionIxsazo(string message)
         : base (message)
      {
         HVBA.LastException = this;
      }

      /// <summary>
      /// Leaves the default System.Exception message in place; it only records the instance.
      /// </summary>
      internal ExceptionIxsazo ()
      {
         HVBA.LastException = this;
      }

      /// <summary>
      /// Entry point for a status value returned directly by a native call; it casts and hands off
      /// to the private dispatcher, which throws unless the value is None.
      /// </summary>
      static internal void ThrowException (NativeErrorCode error)
      {
         ThrowException ((ErrorCode)error);
      }

      /// <summary>
      /// Maps a code to the exception subclass built for it. For any value other than None, every
      /// branch, including the default, throws, so this method returns only when the code is None.
      /// </summary>
      static private void ThrowException (ErrorCode error)
      {
         // None is the only value that passes through; it means the native call succeeded, so
         // nothing is thrown and HVBA.LastException is left unchanged.
         if (error != ErrorCode.None)
         {
            // Each case builds the subclass through its parameterless constructor, which passes
            // the same code back to the base constructor, so the message text still comes from the
            // native name and description lookup.
            switch (error)
            {
            case ErrorCode.Usage:
               {
                  throw new ExceptionUsage ();
               }
            case ErrorCode.IO:
               {
                  throw new ExceptionIO ();
               }
            case ErrorCode.Memory:
               {
                  throw new ExceptionMemory ();
               }
            case ErrorCode.CGLIMIDsNotSupported:
               {
                  throw new ExceptionCGLIMIDsNotSupported ();
               }
            case ErrorCode.Twice:
               {
                  throw new ExceptionTwice ();
               }
            case ErrorCode.InvalidName:
               {
                  throw new ExceptionInvalidName ();
               }
            case ErrorCode.CyclicNetwork:
               {
                  throw new ExceptionCyclicNetwork ();
               }
            case ErrorCode.CyclicFunctionalDependency:
               {
                  throw new ExceptionCyclicFunctionalDependency ();
               }
            case ErrorCode.FunctionalDependency:
               {
                  throw new ExceptionFunctionalDependency ();
               }
            case ErrorCode.SizeTooLarge:
               {
                  throw new ExceptionSizeTooLarge ();
               }
            case ErrorCode.FastRetraction:
               {
                  throw new ExceptionFastRetraction ();
               }
            case ErrorCode.Rounding:
               {
                  throw new ExceptionRounding ();
               }
            case ErrorCode.BadKBPassword:
               {
                  throw new ExceptionBadKBPassword ();
               }
            case ErrorCode.BadKBVersion:
               {
                  throw new ExceptionBadKBVersion ();
               }
            case ErrorCode.BadKBFormat:
               {
                  throw new ExceptionBadKBFormat ();
               }
            case ErrorCode.NotCompiled:
               {
                  throw new ExceptionNotCompiled ();
               }
            case ErrorCode.InvalidProbabilityPotential:
               {
                  throw new ExceptionInvalidProbabilityPotential ();
               }
            case ErrorCode.ChainGraph:
               {
                  throw new ExceptionChainGraph ();
               }
            case ErrorCode.Enumeration:
               {
                  throw new ExceptionEnumeration ();
               }
            case ErrorCode.NoEquilibrium:
               {
                  throw new ExceptionNoEquilibrium ();
               }
            case ErrorCode.LowDensity:
               {
                  throw new ExceptionLowDensity ();
               }
            case ErrorCode.ZeroVariance:
               {
                  throw new ExceptionZeroVariance ();
               }
            case ErrorCode.InconsistencyOrUnderflow:
               {
                  throw new ExceptionInconsistencyOrUnderflow ();
               }
            case ErrorCode.Overflow:
               {
                  throw new ExceptionOverflow ();
               }
            case ErrorCode.CGEvidenceIncorporated:
               {
                  throw new ExceptionCGEvidenceIncorporated ();
               }
            case ErrorCode.Normalization:
               {
                  throw new ExceptionNormalization ();
               }
            case ErrorCode.Compressed:
               {
                  throw new ExceptionCompressed ();
               }
            case ErrorCode.TableTooLarge:
               {
                  throw new ExceptionTableTooLarge ();
               }
            case ErrorCode.InvalidEvidence:
               {
                  throw new ExceptionInvalidEvidence ();
               }
            case ErrorCode.CaseStateTooLarge:
               {
                  throw new ExceptionCaseStateTooLarge ();
               }
            case ErrorCode.NoValue:
               {
                  throw new ExceptionNoValue ();
               }
            case ErrorCode.Parse:
               {
                  throw new ExceptionParse ();
               }
            case ErrorCode.InvalidExpression:
               {
                  throw new ExceptionInvalidExpression ();
               }
            case ErrorCode.Syntax:
               {
                  throw new ExceptionSyntax ();
               }
            case ErrorCode.DivisionByZero:
               {
                  throw new ExceptionDivisionByZero ();
               }
            case ErrorCode.InappropriateArguments:
               {
                  throw new ExceptionInappropriateArguments ();
               }
            case ErrorCode.ComputationFailed:
               {
                  throw new ExceptionComputationFailed ();
               }
            case ErrorCode.InsufficientStateRange:
               {
                  throw new ExceptionInsufficientStateRange ();
               }
            case ErrorCode.InvalidStateValues:
               {
                  throw new ExceptionInvalidStateValues ();
               }
            case ErrorCode.CyclicInstanceHierarchy:
               {
                  throw new ExceptionCyclicInstanceHierarchy ();
               }
            case ErrorCode.IllegalBinding:
               {
                  throw new ExceptionIllegalBinding ();
               }
            case ErrorCode.Locale:
               {
                  throw new ExceptionLocale ();
               }
            case ErrorCode.InvalidLicense:
               {
                  throw new ExceptionInvalidLicense ();
               }
            case ErrorCode.ExpiredLicense:
               {
                  throw new ExceptionExpiredLicense ();
               }
            case ErrorCode.Demo:
               {
                  throw new ExceptionDemo ();
               }
            // Error is the library's catch-all code; it gets its own subclass rather than falling
            // through to the default branch.
            case ErrorCode.Error:
               {
                  throw new ExceptionError ();
               }
            // A value outside the listed cases still produces an exception: it is raised as the
            // base type, built from the code, so the native lookup supplies the text for whatever
            // number arrived.
            default:
               {
                  /*  unmapped or unexpected value  */
                  throw new ExceptionIxsazo (error);
               }
            }
         }
      }

      /// <summary>
      /// Used after a native call has already signalled failure through its return value; the
      /// actual reason is fetched here from the library's pending error code.
      /// </summary>
      static internal void ThrowException ()
      {
         // The code read here reflects the library's state at the moment of this call, so the
         // check must follow the failing native call before anything else could change that state.
         ErrorCode error = (ErrorCode) hcs_C.h_error_code ();
         if (error != ErrorCode.None)
         {
            ThrowException (error);
         }
         // Reached only when the native code is None, because the dispatcher throws for every
         // other value; a failed return with no pending code therefore ends here without an
         // exception.
         HVBA.LastException = null;
      }

      /// <summary>
      /// The caller decides whether the argument is no longer alive and passes the result in; true
      /// throws ExceptionArgumentNotAlive with its fixed message, and false clears
      /// HVBA.LastException.
      /// </summary>
      static internal void ThrowArgumentNotAlive (bool throwException)
      {
         if (throwException == true)
         {
            throw new ExceptionArgumentNotAlive ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Same pattern as ThrowArgumentNotAlive, but the exception raised is ExceptionUsage carrying
      /// Messages.ArgumentIsNull, not a message looked up from a native code.
      /// </summary>
      static internal void ThrowArgumentIsNull (bool throwException)
      {
         if (throwException == true)
         {
            throw new ExceptionUsage (Messages.ArgumentIsNull);
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Convenience overload that does the null test itself; a null argument throws through the
      /// bool overload, so the reset on the last line runs only for non-null input.
      /// </summary>
      static internal void ThrowArgumentIsNull (object argument)
      {
         if (argument == null)
         {
            ThrowArgumentIsNull (true);
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Checks a pointer returned by a native call; a zero pointer means failure, and the reason
      /// is read from the library's error code.
      /// </summary>
      unsafe static internal void ThrowIfNull (void* pointer)
      {
         // Widening through IntPtr to a 64-bit value gives one zero test that works for both
         // 32-bit and 64-bit pointers.
         if (((System.IntPtr)pointer).ToInt64 () == 0) 
         {
            // If the library reports None even though the pointer is zero, ThrowException returns
            // and this method returns normally as well, leaving the caller holding a null pointer.
            ThrowException ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Managed counterpart of the pointer check, used when the native wrapper has already turned
      /// its result into an object; null defers to the library's error code exactly as a zero
      /// pointer does.
      /// </summary>
      static internal void ThrowIfNull (object obj)
      {
         if (obj == null)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Native calls that return counts or indexes report failure as a negative number. For
      /// example, -1 with a pending code of IO throws ExceptionIO, while -1 with a pending code of
      /// None returns normally and clears HVBA.LastException.
      /// </summary>
      static internal void ThrowIfUnderZero (int value)
      {
         if (value < 0)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Long version of the check above for 64-bit results; the behaviour on negative values and
      /// on a None error code is the same.
      /// </summary>
      static internal void ThrowIfUnderZero (long value)
      {
         if (value < 0)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Decodes a native integer flag where negative means failure, zero means false and any
      /// positive value means true. For example, 2 returns true and 0 returns false, while -1
      /// throws if an error code is pending and otherwise returns true, since -1 is not zero.
      /// </summary>
      static internal bool CheckBoolean (int boolean)
      {
         if (boolean < 0)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
         // Nonzero rather than exactly 1 counts as true, so any positive value the library returns
         // reads as true.
         return boolean != 0;
      }

      /// <summary>
      /// Passes a converted native string through, treating null as failure. Unlike the numeric
      /// checks, it does not reset HVBA.LastException on success; the ErrorCode constructor calls
      /// it while building a message.
      /// </summary>
      static internal string CheckString (string str)
      {
         if (str == null)
         {
            ThrowException();
         }
         return str;
      }

      /// <summary>
      /// Returns exactly what CheckString returns for the same input, with the same null handling.
      /// </summary>
      static internal string CheckStringAndFree (string str)
      {
         return CheckString (str);
      }

      /// <summary>
      /// An unsigned value cannot be negative, so there is no comparison here. The call consults
      /// the library's error code directly: it throws if a code is pending, and otherwise clears
      /// HVBA.LastException through ThrowException's own reset.
      /// </summary>
      static internal void ThrowIfUnderZero (uint value)
      {
         ThrowException();
      }

      /// <summary>
      /// Same as the uint overload: the value is never examined, and the outcome depends only on
      /// the pending native error code.
      /// </summary>
      static internal void ThrowIfUnderZero (ulong value)
      {
         ThrowException();
      }

      /// <summary>
      /// Floating-point results below zero count as failure. NaN and negative zero both compare
      /// false against 0, so neither one triggers the error-code lookup.
      /// </summary>
      static internal void ThrowIfUnderZero (double value)
      {
         if (value < 0)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
      }

      /// <summary>
      /// Single-precision version of the double check, with the same behaviour for NaN and negative
      /// zero.
      /// </summary>
      static internal void ThrowIfUnderZero (float value)
      {
         if (value < 0)
         {
            ThrowException ();
         }
         HVBA.LastException = null;
      }
   }

   /// <summary>
   /// Raised for an argument whose underlying object is no longer alive. It takes its text from
   /// Messages rather than from a native code, and ThrowException's switch has no case for it; only
   /// ThrowArgumentNotAlive raises it in this code.
   /// </summary>
   [Guid("f11bdf35-e5a2-4191-14ae-7eeb1ad60749")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionArgumentNotAlive : ExceptionIxsazo
   {
      /// <summary>
      /// The message comes from a fixed resource string, not from a native lookup, but the base
      /// constructor still records the instance in HVBA.LastException.
      /// </summary>
      internal ExceptionArgumentNotAlive ()
         : base (Messages.ArgumentNotAlive)
      {
      }

      /// <summary>
      /// Lets the caller replace the default text; the instance is still recorded in
      /// HVBA.LastException.
      /// </summary>
      internal ExceptionArgumentNotAlive (string message)
         : base (message)
      {
      }
   }

   [Guid("d742fcce-2698-871e-b80b-82ae1552550a")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionBadKBFormat : ExceptionIxsazo
   {
      /// <summary>
      /// Like every code-based subclass below, this forwards its own ErrorCode to the base
      /// constructor, so the native library supplies the message and the instance is recorded in
      /// HVBA.LastException.
      /// </summary>
      internal ExceptionBadKBFormat ()
         : base (ErrorCode.BadKBFormat)
      {
      }

      /// <summary>
      /// The string overloads in every subclass skip the native lookup and use the caller's text
      /// unchanged.
      /// </summary>
      internal ExceptionBadKBFormat (string message)
         : base (message)
      {
      }
   }

   [Guid("35e40f69-7b2c-bdce-d55c-74e3091de26b")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionBadKBPassword : ExceptionIxsazo
   {
      internal ExceptionBadKBPassword ()
         : base (ErrorCode.BadKBPassword)
      {
      }

      internal ExceptionBadKBPassword (string message)
         : base (message)
      {
      }
   }

   [Guid("cf5f1b28-0711-6ba7-60bc-fde57f912504")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionBadKBVersion : ExceptionIxsazo
   {
      internal ExceptionBadKBVersion ()
         : base (ErrorCode.BadKBVersion)
      {
      }

      internal ExceptionBadKBVersion (string message)
         : base (message)
      {
      }
   }

   [Guid("b4abb7b8-9ca1-c064-2450-40bc2456c79a")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCaseStateTooLarge : ExceptionIxsazo
   {
      internal ExceptionCaseStateTooLarge ()
         : base (ErrorCode.CaseStateTooLarge)
      {
      }

      internal ExceptionCaseStateTooLarge (string message)
         : base (message)
      {
      }
   }

   [Guid("c8e8b8f0-b631-7f29-8471-7efdc1c8faf5")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCGEvidenceIncorporated : ExceptionIxsazo
   {
      internal ExceptionCGEvidenceIncorporated ()
         : base (ErrorCode.CGEvidenceIncorporated)
      {
      }

      internal ExceptionCGEvidenceIncorporated (string message)
         : base (message)
      {
      }
   }

   [Guid("6abe964c-81f7-f661-3565-603a8c534467")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCGLIMIDsNotSupported : ExceptionIxsazo
   {
      internal ExceptionCGLIMIDsNotSupported ()
         : base (ErrorCode.CGLIMIDsNotSupported)
      {
      }

      internal ExceptionCGLIMIDsNotSupported (string message)
         : base (message)
      {
      }
   }

   [Guid("1c16af22-b6a8-872c-f087-c79c0eedbf71")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionChainGraph : ExceptionIxsazo
   {
      internal ExceptionChainGraph ()
         : base (ErrorCode.ChainGraph)
      {
      }

      internal ExceptionChainGraph (string message)
         : base (message)
      {
      }
   }

   [Guid("31b87009-8bc7-b1ba-d760-86c859f88e7f")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCompressed : ExceptionIxsazo
   {
      internal ExceptionCompressed ()
         : base (ErrorCode.Compressed)
      {
      }

      internal ExceptionCompressed (string message)
         : base (message)
      {
      }
   }

   [Guid("332b58f9-2e7b-6b3f-e907-905dc76b00cc")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionComputationFailed : ExceptionIxsazo
   {
      internal ExceptionComputationFailed ()
         : base (ErrorCode.ComputationFailed)
      {
      }

      internal ExceptionComputationFailed (string message)
         : base (message)
      {
      }
   }

   [Guid("1f917df3-812c-a2c8-2076-6d5b87d2e799")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCyclicFunctionalDependency : ExceptionIxsazo
   {
      internal ExceptionCyclicFunctionalDependency ()
         : base (ErrorCode.CyclicFunctionalDependency)
      {
      }

      internal ExceptionCyclicFunctionalDependency (string message)
         : base (message)
      {
      }
   }

   [Guid("e7ac3710-4e04-6389-098e-9c016282d2db")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCyclicInstanceHierarchy : ExceptionIxsazo
   {
      internal ExceptionCyclicInstanceHierarchy ()
         : base (ErrorCode.CyclicInstanceHierarchy)
      {
      }

      internal ExceptionCyclicInstanceHierarchy (string message)
         : base (message)
      {
      }
   }

   [Guid("068790b7-b5da-e201-09a0-58864c929338")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionCyclicNetwork : ExceptionIxsazo
   {
      internal ExceptionCyclicNetwork ()
         : base (ErrorCode.CyclicNetwork)
      {
      }

      internal ExceptionCyclicNetwork (string message)
         : base (message)
      {
      }
   }

   [Guid("995a8c83-717f-530f-9731-fc79a88d9e19")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionDemo : ExceptionIxsazo
   {
      internal ExceptionDemo ()
         : base (ErrorCode.Demo)
      {
      }

      internal ExceptionDemo (string message)
         : base (message)
      {
      }
   }

   [Guid("5d4953cc-5858-d8b0-5519-4ab2d238b352")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionDivisionByZero : ExceptionIxsazo
   {
      internal ExceptionDivisionByZero ()
         : base (ErrorCode.DivisionByZero)
      {
      }

      internal ExceptionDivisionByZero (string message)
         : base (message)
      {
      }
   }

   [Guid("8f83794f-5272-71e3-d6d6-bff61a2109df")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionEnumeration : ExceptionIxsazo
   {
      internal ExceptionEnumeration ()
         : base (ErrorCode.Enumeration)
      {
      }

      internal ExceptionEnumeration (string message)
         : base (message)
      {
      }
   }

   /// <summary>
   /// Wraps the library's generic Error code; it is distinct from the base type that the default
   /// branch throws for unknown values, although both derive from ExceptionIxsazo.
   /// </summary>
   [Guid("18d8cc63-bb1b-e827-f5c8-6ce159ac3d15")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionError : ExceptionIxsazo
   {
      /// <summary>
      /// Its message is the native name and description of the generic Error code.
      /// </summary>
      internal ExceptionError ()
         : base (ErrorCode.Error)
      {
      }

      internal ExceptionError (string message)
         : base (message)
      {
      }
   }

   [Guid("04f6e9fd-b51e-2061-3f0e-12687e673352")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionExpiredLicense : ExceptionIxsazo
   {
      internal ExceptionExpiredLicense ()
         : base (ErrorCode.ExpiredLicense)
      {
      }

      internal ExceptionExpiredLicense (string message)
         : base (message)
      {
      }
   }

   [Guid("e2fd0852-a502-40a1-9af1-55d771d274db")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionFastRetraction : ExceptionIxsazo
   {
      internal ExceptionFastRetraction ()
         : base (ErrorCode.FastRetraction)
      {
      }

      internal ExceptionFastRetraction (string message)
         : base (message)
      {
      }
   }

   [Guid("5648277e-6416-e3dc-789c-019e028162d2")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionFunctionalDependency : ExceptionIxsazo
   {
      internal ExceptionFunctionalDependency ()
         : base (ErrorCode.FunctionalDependency)
      {
      }

      internal ExceptionFunctionalDependency (string message)
         : base (message)
      {
      }
   }

   [Guid("d992eef4-3f1a-df9a-9d71-5374006ad74b")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionIllegalBinding : ExceptionIxsazo
   {
      internal ExceptionIllegalBinding ()
         : base (ErrorCode.IllegalBinding)
      {
      }

      internal ExceptionIllegalBinding (string message)
         : base (message)
      {
      }
   }

   [Guid("cd010512-4432-3cd7-ff2f-c5f662a79f38")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInappropriateArguments : ExceptionIxsazo
   {
      internal ExceptionInappropriateArguments ()
         : base (ErrorCode.InappropriateArguments)
      {
      }

      internal ExceptionInappropriateArguments (string message)
         : base (message)
      {
      }
   }

   [Guid("e4576de0-c880-156a-349e-827024355b0e")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInconsistencyOrUnderflow : ExceptionIxsazo
   {
      internal ExceptionInconsistencyOrUnderflow ()
         : base (ErrorCode.InconsistencyOrUnderflow)
      {
      }

      internal ExceptionInconsistencyOrUnderflow (string message)
         : base (message)
      {
      }
   }

   [Guid("5713f323-fd5d-937e-fd77-ba5978e3c16e")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInsufficientStateRange : ExceptionIxsazo
   {
      internal ExceptionInsufficientStateRange ()
         : base (ErrorCode.InsufficientStateRange)
      {
      }

      internal ExceptionInsufficientStateRange (string message)
         : base (message)
      {
      }
   }

   /// <summary>
   /// Built with its own code like the others; ThrowException raises it for that code.
   /// </summary>
   [Guid("454d308a-2a66-82e9-64ac-28a61fe4dc44")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidEvidence : ExceptionIxsazo
   {
      /// <summary>
      /// Passes InvalidEvidence to the base constructor, so the text is the library's own wording
      /// for that code.
      /// </summary>
      internal ExceptionInvalidEvidence ()
         : base (ErrorCode.InvalidEvidence)
      {
      }

      internal ExceptionInvalidEvidence (string message)
         : base (message)
      {
      }
   }

   [Guid("c283920a-e3a4-b5a0-c22e-2573695c06b2")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidExpression : ExceptionIxsazo
   {
      internal ExceptionInvalidExpression ()
         : base (ErrorCode.InvalidExpression)
      {
      }

      internal ExceptionInvalidExpression (string message)
         : base (message)
      {
      }
   }

   [Guid("410fc213-4cbc-a0c5-231b-584733ef0f04")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidLicense : ExceptionIxsazo
   {
      internal ExceptionInvalidLicense ()
         : base (ErrorCode.InvalidLicense)
      {
      }

      internal ExceptionInvalidLicense (string message)
         : base (message)
      {
      }
   }

   [Guid("8f49aa83-e6c5-9646-28e1-4ebbc8dfbcbb")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidName : ExceptionIxsazo
   {
      internal ExceptionInvalidName ()
         : base (ErrorCode.InvalidName)
      {
      }

      internal ExceptionInvalidName (string message)
         : base (message)
      {
      }
   }

   [Guid("e8759f3d-54f9-e742-9c05-aafee7238604")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidProbabilityPotential : ExceptionIxsazo
   {
      internal ExceptionInvalidProbabilityPotential ()
         : base (ErrorCode.InvalidProbabilityPotential)
      {
      }

      internal ExceptionInvalidProbabilityPotential (string message)
         : base (message)
      {
      }
   }

   [Guid("fe7a459e-fbbb-bfe7-0395-f5fd5b98a81c")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionInvalidStateValues : ExceptionIxsazo
   {
      internal ExceptionInvalidStateValues ()
         : base (ErrorCode.InvalidStateValues)
      {
      }

      internal ExceptionInvalidStateValues (string message)
         : base (message)
      {
      }
   }

   [Guid("091b4724-5fee-62e0-e9db-477f067ce70f")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionIO : ExceptionIxsazo
   {
      internal ExceptionIO ()
         : base (ErrorCode.IO)
      {
      }

      internal ExceptionIO (string message)
         : base (message)
      {
      }
   }

   [Guid("420057ea-9852-8c3e-6c28-bd6bc1ba56ba")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionLocale : ExceptionIxsazo
   {
      internal ExceptionLocale ()
         : base (ErrorCode.Locale)
      {
      }

      internal ExceptionLocale (string message)
         : base (message)
      {
      }
   }

   [Guid("214d6167-f36d-645d-4fb6-a527d50c3e26")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionLowDensity : ExceptionIxsazo
   {
      internal ExceptionLowDensity ()
         : base (ErrorCode.LowDensity)
      {
      }

      internal ExceptionLowDensity (string message)
         : base (message)
      {
      }
   }

   [Guid("fafb1de0-8664-06c3-27a1-d568399030eb")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionMemory : ExceptionIxsazo
   {
      internal ExceptionMemory ()
         : base (ErrorCode.Memory)
      {
      }

      internal ExceptionMemory (string message)
         : base (message)
      {
      }
   }

   [Guid("9eef20c8-cc40-3560-2207-dbec5f0b885b")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionNoEquilibrium : ExceptionIxsazo
   {
      internal ExceptionNoEquilibrium ()
         : base (ErrorCode.NoEquilibrium)
      {
      }

      internal ExceptionNoEquilibrium (string message)
         : base (message)
      {
      }
   }

   [Guid("a5852ec4-859a-8327-d16f-4beaba32a611")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionNormalization : ExceptionIxsazo
   {
      internal ExceptionNormalization ()
         : base (ErrorCode.Normalization)
      {
      }

      internal ExceptionNormalization (string message)
         : base (message)
      {
      }
   }

   [Guid("5af263ff-c4da-7768-4820-dcb94838953c")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionNotCompiled : ExceptionIxsazo
   {
      internal ExceptionNotCompiled ()
         : base (ErrorCode.NotCompiled)
      {
      }

      internal ExceptionNotCompiled (string message)
         : base (message)
      {
      }
   }

   [Guid("59aae3d7-33a4-fe81-6909-8d9d29b3feb6")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionNoValue : ExceptionIxsazo
   {
      internal ExceptionNoValue ()
         : base (ErrorCode.NoValue)
      {
      }

      internal ExceptionNoValue (string message)
         : base (message)
      {
      }
   }

   /// <summary>
   /// Raised for a target object that is no longer alive. Like ExceptionArgumentNotAlive, it uses a
   /// fixed Messages string and has no case in ThrowException's switch, so it is raised only by
   /// constructing it directly.
   /// </summary>
   [Guid("093a0708-6e24-d91c-cd67-8e7096f6fd28")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionObjectNotAlive : ExceptionIxsazo
   {
      /// <summary>
      /// Because the message comes from Messages, the native error state plays no part in this
      /// exception's text.
      /// </summary>
      internal ExceptionObjectNotAlive ()
         : base (Messages.ObjectNotAlive)
      {
      }

      internal ExceptionObjectNotAlive (string message)
         : base (message)
      {
      }
   }

   [Guid("9eec7582-7e5c-8f16-404e-d31e3092d678")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionOverflow : ExceptionIxsazo
   {
      internal ExceptionOverflow ()
         : base (ErrorCode.Overflow)
      {
      }

      internal ExceptionOverflow (string message)
         : base (message)
      {
      }
   }

   [Guid("7087f304-6a05-d325-5540-d2452b219860")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionParse : ExceptionIxsazo
   {
      internal ExceptionParse ()
         : base (ErrorCode.Parse)
      {
      }

      internal ExceptionParse (string message)
         : base (message)
      {
      }
   }

   [Guid("831d678f-942c-8d54-d52e-32bedafd1534")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionRounding : ExceptionIxsazo
   {
      internal ExceptionRounding ()
         : base (ErrorCode.Rounding)
      {
      }

      internal ExceptionRounding (string message)
         : base (message)
      {
      }
   }

   [Guid("ef29070f-a662-de8e-9a53-9ef669ac2c2e")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionSizeTooLarge : ExceptionIxsazo
   {
      internal ExceptionSizeTooLarge ()
         : base (ErrorCode.SizeTooLarge)
      {
      }

      internal ExceptionSizeTooLarge (string message)
         : base (message)
      {
      }
   }

   [Guid("389655c4-d108-fe1c-4a80-e4427b6e158e")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionSyntax : ExceptionIxsazo
   {
      internal ExceptionSyntax ()
         : base (ErrorCode.Syntax)
      {
      }

      internal ExceptionSyntax (string message)
         : base (message)
      {
      }
   }

   [Guid("1c19f41a-62f1-b61f-f584-f5dd8e6d75f6")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionTableTooLarge : ExceptionIxsazo
   {
      internal ExceptionTableTooLarge ()
         : base (ErrorCode.TableTooLarge)
      {
      }

      internal ExceptionTableTooLarge (string message)
         : base (message)
      {
      }
   }

   [Guid("77abed3b-1bec-0eb0-a959-bee18c81b096")]
   [ClassInterface(ClassInterfaceType.AutoDual)]
   public class ExceptionTwice : ExceptionIxsazo
   {
      /// <summary>
      /// Raised by the dispatcher for the Twice code; its message is the native name and
      /// description for that code.
      /// </summary>
      internal ExceptionTwice ()
         : base (ErrorCode.Twice)
      {
      }

      /// <summary>
      /// Caller-supplied text replaces the native message; the instance is recorded in
      /// HVBA.LastException like all the others.
      /// </summary>
      internal ExceptionTwice (string message)
         : base (message)
      {
      }
   }
}
