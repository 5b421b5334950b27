/* Engine stand-in: the pending error code (one a thread) and the name and description of each code. */
#include "engine.h"

static _Thread_local int error_code = E_NONE;

int fail(int code) { error_code = code; return code; }
int ok(void) { error_code = E_NONE; return E_NONE; }

static const char *names[48][2] = {
	{"None", "the last call succeeded"},
	{"Usage", "the call is not allowed with these arguments or in this state"},
	{"IO", "a file could not be opened, read or written"},
	{"Memory", "the engine ran out of memory"},
	{"CGLIMIDsNotSupported", "limited-memory influence diagrams with continuous nodes are not supported"},
	{"Twice", "the name or object is given twice"},
	{"InvalidName", "the name is not a valid identifier"},
	{"CyclicNetwork", "the links would form a directed cycle"},
	{"CyclicFunctionalDependency", "function nodes depend on each other in a cycle"},
	{"FunctionalDependency", "a functional dependency is not allowed here"},
	{"SizeTooLarge", "a size exceeds what the engine can hold"},
	{"FastRetraction", "fast retraction is not possible for this evidence"},
	{"Rounding", "rounding errors made the result unusable"},
	{"BadKBPassword", "the password of the knowledge base is wrong"},
	{"BadKBVersion", "the knowledge base was written by another version"},
	{"BadKBContents", "the knowledge base holds unexpected contents"},
	{"BadKBFormat", "the file is not a knowledge base"},
	{"NotCompiled", "the domain is not compiled"},
	{"InvalidProbabilityPotential", "a probability table holds an invalid entry"},
	{"ChainGraph", "the network is a chain graph"},
	{"Enumeration", "a value is outside its enumeration"},
	{"NoEquilibrium", "the junction tree is not in equilibrium"},
	{"LowDensity", "the density is too low to be represented"},
	{"ZeroVariance", "a variance evaluates to zero"},
	{"InconsistencyOrUnderflow", "the evidence is impossible or its probability underflows"},
	{"Overflow", "a number overflowed"},
	{"CGEvidenceIncorporated", "continuous evidence has been incorporated"},
	{"Normalization", "a table could not be normalized"},
	{"Compressed", "the domain is compressed"},
	{"TableTooLarge", "a table would be too large"},
	{"InvalidEvidence", "the evidence is not valid for the node"},
	{"CaseStateTooLarge", "a case state is beyond the states of the node"},
	{"NoValue", "the node has no value"},
	{"Parse", "the text could not be parsed"},
	{"InvalidExpression", "the expression is not valid here"},
	{"Syntax", "the expression has a syntax error"},
	{"DivisionByZero", "an expression divides by zero"},
	{"InappropriateArguments", "an operator got arguments it does not take"},
	{"ComputationFailed", "a computation failed"},
	{"InsufficientStateRange", "the states do not cover the values"},
	{"InvalidStateValues", "the state values are not increasing"},
	{"CyclicInstanceHierarchy", "the classes instantiate each other in a cycle"},
	{"IllegalBinding", "the input binding is not allowed"},
	{"Locale", "the locale could not be set"},
	{"InvalidLicense", "the licence is not valid"},
	{"ExpiredLicense", "the licence has expired"},
	{"Demo", "the limits of the demo version are exceeded"},
	{"Error", "an unclassified error occurred"},
};

API int h_error_code(void) { return error_code; }

API const char *h_error_name(int e) { return e >= 0 && e < 48 ? names[e][0] : "Unknown"; }

API const char *h_error_description(int e)
{
	return e >= 0 && e < 48 ? names[e][1] : "the code is not an engine error code";
}

int pending(void) { return error_code; }
