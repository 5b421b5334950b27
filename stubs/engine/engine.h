/*
 * Stand-in for the native Ixsazo Decision Engine (the library hcs_C.cs loads). The real engine
 * can't be had; this small C library keeps what the API sets, computes what follows from it and
 * exports only the hcs_C functions that the compiled managed code calls, with the signatures of
 * hcs_C.cs: float numbers, 32-bit sizes, int booleans, status 0 = success.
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
	E_CYCLIC_NETWORK = 7, E_CYCLIC_FUNCTIONAL_DEPENDENCY = 8, E_NOT_COMPILED = 17, E_NO_EQUILIBRIUM = 21, E_NORMALIZATION = 27, E_TABLE_TOO_LARGE = 29, E_INCONSISTENCY = 24, E_INVALID_EVIDENCE = 30,
	E_NO_VALUE = 32, E_PARSE = 33, E_INVALID_EXPRESSION = 34, E_SYNTAX = 35, E_DIVISION_BY_ZERO = 36,
	E_INAPPROPRIATE_ARGUMENTS = 37, E_CYCLIC_INSTANCE_HIERARCHY = 41, E_ILLEGAL_BINDING = 42, E_ERROR = 47
};

/* Every engine object starts with this header. Objects are never freed: a deleted object is marked
 * dead, so a stale pointer handed back by the caller is recognised and refused. */
enum { T_DOMAIN = 1, T_CLASS, T_NODE, T_TABLE, T_MODEL, T_EXPR, T_JT, T_CLIQUE, T_CC };
typedef void (*delete_object_t)(int index);
typedef struct obj { int type; int dead; int index; delete_object_t del; } obj_t;

/* A growable list of pointers, kept null-terminated so it can be returned as a native list. */
typedef struct list { void **v; int n, cap; } list_t;

typedef struct network network_t;
typedef struct node node_t;
typedef struct table table_t;
typedef struct model model_t;
typedef struct expr expr_t;
typedef struct jt jt_t;
typedef struct clique clique_t;
typedef struct cc cc_t;

/* Node categories, kinds and subtypes (the managed hcs_CSCallback.hcs_HType enums). */
enum { C_FUNCTION = 5, C_CHANCE = 6, C_DECISION = 7, C_INSTANCE = 8, C_UTILITY = 9 };
enum { K_OTHER = -1, K_DISCRETE = 0, K_CONTINUOUS = 1 };
enum { S_LABEL = 30, S_BOOLEAN = 31, S_NUMBER = 32, S_INTERVAL = 33 };

struct network {              /* a domain, or a class of a class collection */
	obj_t o;
	char *name;
	cc_t *cc;
	list_t nodes, inputs, outputs;
	jt_t *jt;
	int compiled;
	int tables_changed;       /* a table was written since the last propagation */
	int evidence_changed;     /* evidence was entered since the last propagation */
};

struct node {
	obj_t o;
	network_t *home;
	int category, kind, subtype;
	char *name;
	int n_states;
	char **labels;
	double *values;           /* n_states + 1 entries: an interval node's bounds */
	list_t parents, children;
	table_t *table;
	model_t *model;
	int selected;             /* selected state, or -1 */
	double *belief;           /* after propagation */
	double eu, eu_var, eu_min, eu_max; /* utility nodes, after propagation */
	network_t *instance_of;   /* instance nodes */
	list_t clones, inputs, actuals;
	node_t *master, *instance; /* output clones */
	list_t scratch;
};

struct table {
	obj_t o;
	node_t *owner;
	list_t nodes;
	h_size_t size;            /* product of the state counts of the discrete nodes */
	float *data;
	double *mean, *var;       /* per continuous node and configuration: n_cont * size entries */
	int n_cont;
};

struct model { obj_t o; node_t *owner; list_t nodes; h_size_t size; expr_t **exprs; int samples; };
struct expr { obj_t o; int op; double number; char *label; node_t *node; list_t args; };

struct jt {
	obj_t o;
	network_t *dom;
	clique_t *root;
	list_t cliques;
	int propagated, evidence_propagated, eq, mode;
	double conflict;
};

struct clique { obj_t o; jt_t *jt; list_t members; };

struct cc { obj_t o; list_t classes; };

/* A value in expression evaluation: a number, or a label when label is set. */
typedef struct { double num; const char *label; } value_t;

/* Nodes whose state is given while an expression is evaluated (a table's configuration). */
typedef struct { node_t **nodes; const int *states; int n, depth; } eval_ctx;

/* Expression operators, numbered from 60 as the managed Expression.Operator. */
enum {
	OP_NUMBER = 60, OP_LABEL, OP_NODE, OP_SUBTRACT, OP_MULTIPLY, OP_DIVIDE, OP_POWER, OP_NEGATE,
	OP_MOD, OP_MIN, OP_MAX, OP_LESS_THAN, OP_LESS_THAN_OR_EQUALS, OP_GREATER_THAN,
	OP_GREATER_THAN_OR_EQUALS, OP_NOT_EQUALS, OP_NOT, OP_OR, OP_IF, OP_EXP, OP_LOG, OP_LOG2,
	OP_LOG10, OP_SIN, OP_SINH, OP_TAN, OP_TANH, OP_SQRT, OP_FLOOR, OP_TRUNCATE, OP_STATE_INDEX,
	OP_PROBABILITY, OP_QUANTILE, OP_VARIANCE, OP_NORMAL, OP_LOGNORMAL, OP_GAMMA, OP_EXPONENTIAL,
	OP_WEIBULL, OP_UNIFORM, OP_TRIANGULAR, OP_PERT, OP_POISSON, OP_GEOMETRIC, OP_NEGATIVEBINOMIAL,
	OP_NOISYOR, OP_DISTRIBUTION, OP_END
};

/* Sets the pending error code; returns it so a status function can end with "return fail(..)". */
int fail(int code);
/* Clears the pending error code; returns 0 (success). */
int ok(void);
/* The pending error code. */
int pending(void);

void obj_init(void *o, int type);
void obj_kill(void *o);
void obj_set_backpointer(void *o, int index, delete_object_t del);
/* The backpointer functions of an object type: the setter keeps the index and the callback the
 * object calls when it is deleted, the getter returns the index (-1 while none is set). */
#define BACKPOINTER(set, get, type) \
	API void set(void *o, int index, delete_object_t del) \
	{ \
		if (check(o, type) && !ok()) \
			obj_set_backpointer(o, index, del); \
	} \
	API int get(void *o) { return check(o, type) ? (ok(), ((obj_t *)o)->index) : -1; }
/* Returns p when it is a live object of the type (T_DOMAIN also takes a class); else sets Usage. */
void *check(void *p, int type);
void *xcalloc(size_t n, size_t size);
char *xstrdup(const char *s);

void list_add(list_t *l, void *p);
int list_find(const list_t *l, const void *p);
void list_remove(list_t *l, const void *p);
void list_clear(list_t *l);
void **list_items(list_t *l);

/* Structure changes: a compiled domain becomes uncompiled. */
void net_uncompile(network_t *net);
/* Lays the node's table out again over its parents and itself, with fresh data. */
void table_refresh(node_t *n);
#define MAX_TABLE_SIZE 16777216.0
int table_too_large(node_t *n, node_t *changed, int count);
/* Moves the items of an array laid out over nodes (the last varying fastest) after the node at
 * stride reorders its count states: new state i is old state perm[i]. */
void permute_axis(void *data, size_t item, h_size_t size, h_size_t stride, int count, const int *perm);
/* Moves the data of every table holding the node after its states are reordered. */
void table_permute_states(node_t *n, const int *perm);
void expr_free(expr_t *e);
void model_permute_states(model_t *m, node_t *n, const int *perm);
node_t *node_new(network_t *home, int category, int kind, int subtype);
void node_delete(node_t *n);
void node_set_states(node_t *n, int count);
int h_node_add_parent(void *node, void *parent);
/* Names a node (InvalidName, Twice); returns the status. */
int node_name(node_t *n, const char *name);
/* Evaluates an expression with ordinary arithmetic; returns the status. */
int expr_eval(expr_t *e, eval_ctx *ctx, value_t *out);
/* The value of a node in an expression: its state in ctx, its selected state, the mean of its
 * beliefs, or a function node's own value; returns the status. */
int node_eval(node_t *n, eval_ctx *ctx, value_t *out);
/* The state of a node in ctx or its selected state, or -1. */
int node_state(node_t *n, eval_ctx *ctx);
/* The node's table, made on first use (exported). */
void *h_node_get_table(void *node);
h_size_t h_model_get_size(void *model);
/* Whether a directed path leads from a to b. */
int reaches(node_t *a, node_t *b);

#endif
