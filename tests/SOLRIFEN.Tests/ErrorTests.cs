/*
 * Checks how engine status codes turn into exceptions. ThrowException maps each nonzero code from
 * 1 to 47 to its own type, all catchable as ExceptionIxsazo, and keeps the thrown instance in
 * HVBA.LastException. Code 0 throws nothing and leaves LastException cleared. Message text joins a
 * type name and a description, and managed argument checks reuse the strings in Messages.
 */
using System;
using SOLRIFEN;
using Xunit;
using Status = hcs_CSCallback.hcs_HType.h_status_t;

public class ErrorTests
{
	/// <summary>
	/// Each row pairs a code with the exact type it must raise; row 15 expects ExceptionIxsazo
	/// itself rather than a subclass.
	/// </summary>
	[Theory]
	[InlineData(1, typeof(ExceptionUsage))]
	[InlineData(2, typeof(ExceptionIO))]
	[InlineData(3, typeof(ExceptionMemory))]
	[InlineData(4, typeof(ExceptionCGLIMIDsNotSupported))]
	[InlineData(5, typeof(ExceptionTwice))]
	[InlineData(6, typeof(ExceptionInvalidName))]
	[InlineData(7, typeof(ExceptionCyclicNetwork))]
	[InlineData(8, typeof(ExceptionCyclicFunctionalDependency))]
	[InlineData(9, typeof(ExceptionFunctionalDependency))]
	[InlineData(10, typeof(ExceptionSizeTooLarge))]
	[InlineData(11, typeof(ExceptionFastRetraction))]
	[InlineData(12, typeof(ExceptionRounding))]
	[InlineData(13, typeof(ExceptionBadKBPassword))]
	[InlineData(14, typeof(ExceptionBadKBVersion))]
	[InlineData(15, typeof(ExceptionIxsazo))]
	[InlineData(16, typeof(ExceptionBadKBFormat))]
	[InlineData(17, typeof(ExceptionNotCompiled))]
	[InlineData(18, typeof(ExceptionInvalidProbabilityPotential))]
	[InlineData(19, typeof(ExceptionChainGraph))]
	[InlineData(20, typeof(ExceptionEnumeration))]
	[InlineData(21, typeof(ExceptionNoEquilibrium))]
	[InlineData(22, typeof(ExceptionLowDensity))]
	[InlineData(23, typeof(ExceptionZeroVariance))]
	[InlineData(24, typeof(ExceptionInconsistencyOrUnderflow))]
	[InlineData(25, typeof(ExceptionOverflow))]
	[InlineData(26, typeof(ExceptionCGEvidenceIncorporated))]
	[InlineData(27, typeof(ExceptionNormalization))]
	[InlineData(28, typeof(ExceptionCompressed))]
	[InlineData(29, typeof(ExceptionTableTooLarge))]
	[InlineData(30, typeof(ExceptionInvalidEvidence))]
	[InlineData(31, typeof(ExceptionCaseStateTooLarge))]
	[InlineData(32, typeof(ExceptionNoValue))]
	[InlineData(33, typeof(ExceptionParse))]
	[InlineData(34, typeof(ExceptionInvalidExpression))]
	[InlineData(35, typeof(ExceptionSyntax))]
	[InlineData(36, typeof(ExceptionDivisionByZero))]
	[InlineData(37, typeof(ExceptionInappropriateArguments))]
	[InlineData(38, typeof(ExceptionComputationFailed))]
	[InlineData(39, typeof(ExceptionInsufficientStateRange))]
	[InlineData(40, typeof(ExceptionInvalidStateValues))]
	[InlineData(41, typeof(ExceptionCyclicInstanceHierarchy))]
	[InlineData(42, typeof(ExceptionIllegalBinding))]
	[InlineData(43, typeof(ExceptionLocale))]
	[InlineData(44, typeof(ExceptionInvalidLicense))]
	[InlineData(45, typeof(ExceptionExpiredLicense))]
	[InlineData(46, typeof(ExceptionDemo))]
	[InlineData(47, typeof(ExceptionError))]
	public void EngineStatusRaisesTheExceptionOfItsCode(int code, Type expected)
	{
		// ThrowsAny accepts subclasses, so the exact type is checked separately.
		var e = Assert.ThrowsAny<ExceptionIxsazo>(() => ExceptionIxsazo.ThrowException((Status)code));
		Assert.Equal(expected, e.GetType());
		Assert.Same(e, SOLRIFEN.HVBA.LastException);
	}

	[Fact]
	public void EngineMessageIsNameAndDescriptionOfTheCode()
	{
		var e = Assert.Throws<ExceptionNotCompiled>(() => ExceptionIxsazo.ThrowException((Status)17));
		// For code 17 the text is the type name without its Exception prefix, a colon, then the
		// description.
		Assert.Equal("NotCompiled: the domain is not compiled", e.Message);
	}

	[Fact]
	public void SuccessThrowsNothingAndClearsTheLastException()
	{
		// A stale exception is planted first so the test can see it being cleared.
		SOLRIFEN.HVBA.LastException = new ExceptionUsage("earlier");
		ExceptionIxsazo.ThrowException((Status)0);
		new Domain();
		// The parameterless overload follows a successful engine call, creating a Domain, and
		// throws nothing.
		ExceptionIxsazo.ThrowException();
		Assert.Null(SOLRIFEN.HVBA.LastException);
	}

	[Fact]
	public void ManagedChecksUseTheSharedMessages()
	{
		Assert.Equal(Messages.ArgumentIsNull, Assert.Throws<ExceptionUsage>(() => ExceptionIxsazo.ThrowArgumentIsNull((object)null)).Message);
		Assert.Equal(Messages.ArgumentNotAlive, Assert.Throws<ExceptionArgumentNotAlive>(() => ExceptionIxsazo.ThrowArgumentNotAlive(true)).Message);
		// prune rejects both a negative int and uint.MaxValue (4294967295), which is above
		// int.MaxValue (2147483647), with the same message.
		Assert.Equal(Messages.UnsignedToSignedOverflow, Assert.Throws<ExceptionUsage>(() => Conversion.prune(-1)).Message);
		Assert.Equal(Messages.UnsignedToSignedOverflow, Assert.Throws<ExceptionUsage>(() => Conversion.prune(uint.MaxValue)).Message);
	}
}
