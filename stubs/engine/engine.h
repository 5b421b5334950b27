/*
 * Stand-in for the native Ixsazo Decision Engine (the library hcs_c.cs loads). The real engine
 * can't be had; this small C library keeps what the API sets, computes what follows from it and
 * exports only the hcs_C functions that the compiled managed code calls, with the signatures of
 * hcs_c.cs: float numbers, 32-bit sizes, int booleans, status 0 = success.
 */
#ifndef ENGINE_H
#define ENGINE_H

#include <stddef.h>
#include <stdint.h>

#define API __attribute__((visibility("default")))

typedef uint32_t h_size_t;
typedef int h_status_t;

/* Error codes, numbered as the managed ErrorCode enum. */
enum {
	E_NONE = 0, E_USAGE = 1, E_IO = 2, E_MEMORY = 3, E_TWICE = 5, E_INVALID_NAME = 6,
	E_CYCLIC_NETWORK = 7, E_NOT_COMPILED = 17, E_INCONSISTENCY = 24, E_INVALID_EVIDENCE = 30,
	E_NO_VALUE = 32, E_PARSE = 33, E_INVALID_EXPRESSION = 34, E_SYNTAX = 35, E_DIVISION_BY_ZERO = 36,
	E_INAPPROPRIATE_ARGUMENTS = 37, E_ILLEGAL_BINDING = 42, E_ERROR = 47
};

/* Sets the pending error code; returns it so a status function can end with "return fail(..)". */
int fail(int code);
/* Clears the pending error code; returns 0 (success). */
int ok(void);

#endif
