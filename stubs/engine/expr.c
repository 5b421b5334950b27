/* Engine stand-in: expressions, models (one expression a configuration of the model nodes) and a
 * small parser for expression strings: numbers, node names, quoted labels, the operators - * / ^
 * (there is no operator for addition), < <= > >= !=, unary minus, parentheses and function calls
 * written with the operators' names, e.g. Normal(0, 1) or state_index(x). */
#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

static const char *const op_names[] = {
	"NUMBER", "LABEL", "NODE", "SUBTRACT", "MULTIPLY", "DIVIDE", "POWER", "NEGATE", "MOD", "MIN",
	"MAX", "LESS_THAN", "LESS_THAN_OR_EQUALS", "GREATER_THAN", "GREATER_THAN_OR_EQUALS",
	"NOT_EQUALS", "NOT", "OR", "IF", "EXP", "LOG", "LOG2", "LOG10", "SIN", "SINH", "TAN", "TANH",
	"SQRT", "FLOOR", "TRUNCATE", "STATE_INDEX", "PROBABILITY", "QUANTILE", "VARIANCE", "NORMAL",
	"LOGNORMAL", "GAMMA", "EXPONENTIAL", "WEIBULL", "UNIFORM", "TRIANGULAR", "PERT", "POISSON",
	"GEOMETRIC", "NEGATIVEBINOMIAL", "NOISYOR", "DISTRIBUTION"
};

typedef void (*parse_error_handler_t)(h_size_t position, const char *message, void *data);

static expr_t *expr_new(int op)
{
	expr_t *e = xcalloc(1, sizeof *e);
	obj_init(e, T_EXPR);
	e->op = op;
	return e;
}

void expr_free(expr_t *e)
{
	if (!e)
		return;
	for (int i = 0; i < e->args.n; i++)
		expr_free(e->args.v[i]);
	free(e->args.v);
	free(e->label);
	free(e);
}

API void *h_number_make_expression(double number)
{
	expr_t *e = expr_new(OP_NUMBER);
	e->number = number;
	ok();
	return e;
}

API void *h_label_make_expression(const char *label)
{
	if (!label) {
		fail(E_USAGE);
		return NULL;
	}
	expr_t *e = expr_new(OP_LABEL);
	e->label = xstrdup(label);
	ok();
	return e;
}

API void *h_node_make_expression(void *node)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return NULL;
	expr_t *e = expr_new(OP_NODE);
	e->node = n;
	ok();
	return e;
}

/* Takes over the operands, a null-terminated list. */
API void *h_make_composite_expression(int op, void **operands)
{
	if (op <= OP_NODE || op >= OP_END || !operands) {
		fail(E_USAGE);
		return NULL;
	}
	for (int i = 0; operands[i]; i++)
		if (!check(operands[i], T_EXPR))
			return NULL;
	expr_t *e = expr_new(op);
	for (int i = 0; operands[i]; i++)
		list_add(&e->args, operands[i]);
	ok();
	return e;
}

API int h_expression_get_operator(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	return e ? (ok(), e->op) : -1;
}

API void **h_expression_get_operands(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	if (e && e->op <= OP_NODE) {
		fail(E_USAGE);
		return NULL;
	}
	return e ? (ok(), list_items(&e->args)) : NULL;
}

API double h_expression_get_number(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	if (e && e->op != OP_NUMBER)
		return fail(E_USAGE), 0;
	return e ? (ok(), e->number) : 0;
}

API const char *h_expression_get_label(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	if (e && e->op != OP_LABEL)
		return fail(E_USAGE), NULL;
	return e ? (ok(), e->label) : NULL;
}

API void *h_expression_get_node(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	if (e && e->op != OP_NODE)
		return fail(E_USAGE), NULL;
	return e ? (ok(), e->node) : NULL;
}

API int h_expression_delete(void *expr)
{
	expr_t *e = check(expr, T_EXPR);
	if (!e)
		return E_USAGE;
	expr_free(e);
	return ok();
}

/* ---- models ---- */

static h_size_t model_size(model_t *m)
{
	h_size_t size = 1;
	for (int i = 0; i < m->nodes.n; i++)
		size *= ((node_t *)m->nodes.v[i])->n_states;
	return size;
}

/* Keeps one expression slot a configuration when the model nodes' states change. */
static void model_sync(model_t *m)
{
	h_size_t size = model_size(m);
	if (size == m->size)
		return;
	for (h_size_t i = size; i < m->size; i++)
		expr_free(m->exprs[i]);
	m->exprs = realloc(m->exprs, (size ? size : 1) * sizeof(expr_t *));
	for (h_size_t i = m->size; i < size; i++)
		m->exprs[i] = NULL;
	m->size = size;
}

/* After node n's states are reordered (new state i is old state perm[i]), the rows move along. */
void model_permute_states(model_t *m, node_t *n, const int *perm)
{
	h_size_t stride = 1;
	int at = list_find(&m->nodes, n);
	if (at < 0 || m->o.dead || !n->n_states)
		return;
	model_sync(m);
	for (int i = m->nodes.n - 1; i > at; i--)
		stride *= ((node_t *)m->nodes.v[i])->n_states;
	permute_axis(m->exprs, sizeof(expr_t *), m->size, stride, n->n_states, perm);
}

/* nodes: the model nodes, null-terminated; discrete nodes of the owner's network. */
API void *h_node_new_model(void *node, void **nodes)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return NULL;
	if (!nodes || n->category == C_INSTANCE) {
		fail(E_USAGE);
		return NULL;
	}
	for (int i = 0; nodes[i]; i++) {
		node_t *m = check(nodes[i], T_NODE);
		if (!m)
			return NULL;
		if (m->kind != K_DISCRETE || m->home != n->home || m == n) {
			fail(E_USAGE);
			return NULL;
		}
	}
	if (n->model)
		obj_kill(n->model);
	model_t *m = xcalloc(1, sizeof *m);
	obj_init(m, T_MODEL);
	m->owner = n;
	m->samples = 25;
	for (int i = 0; nodes[i]; i++)
		list_add(&m->nodes, nodes[i]);
	model_sync(m);
	n->model = m;
	ok();
	return m;
}

BACKPOINTER(h_model_set_backpointer, h_model_get_backpointer, T_MODEL)

API int h_model_delete(void *model)
{
	model_t *m = check(model, T_MODEL);
	if (!m)
		return E_USAGE;
	if (m->owner->model == m)
		m->owner->model = NULL;
	obj_kill(m);
	return ok();
}

API void **h_model_get_nodes(void *model)
{
	model_t *m = check(model, T_MODEL);
	return m ? (ok(), list_items(&m->nodes)) : NULL;
}

API h_size_t h_model_get_size(void *model)
{
	model_t *m = check(model, T_MODEL);
	if (!m)
		return 0;
	model_sync(m);
	ok();
	return m->size;
}

API int h_model_set_number_of_samples_per_interval(void *model, h_size_t count)
{
	model_t *m = check(model, T_MODEL);
	if (!m)
		return E_USAGE;
	m->samples = count;
	return ok();
}

API int h_model_get_number_of_samples_per_interval(void *model)
{
	model_t *m = check(model, T_MODEL);
	return m ? (ok(), m->samples) : -1;
}

/* The model takes over the expression; the one it held at index is deleted. */
API int h_model_set_expression(void *model, h_size_t index, void *expr)
{
	model_t *m = check(model, T_MODEL);
	if (!m || (expr && !check(expr, T_EXPR)))
		return E_USAGE;
	model_sync(m);
	if (index >= m->size)
		return fail(E_USAGE);
	expr_free(m->exprs[index]);
	m->exprs[index] = expr;
	return ok();
}

/* An empty row gives null without an error. */
API void *h_model_get_expression(void *model, h_size_t index)
{
	model_t *m = check(model, T_MODEL);
	if (!m)
		return NULL;
	model_sync(m);
	if (index >= m->size) {
		fail(E_USAGE);
		return NULL;
	}
	ok();
	return m->exprs[index];
}

/* ---- parser ---- */

typedef struct {
	const char *s;
	int pos, err_pos;
	network_t *net;
	char msg[160];
} parser_t;

static expr_t *parse_expr(parser_t *p);

static void skip(parser_t *p)
{
	while (isspace((unsigned char)p->s[p->pos]))
		p->pos++;
}

static expr_t *error(parser_t *p, const char *msg)
{
	if (!p->msg[0]) {
		p->err_pos = p->pos;
		snprintf(p->msg, sizeof p->msg, "%s", msg);
	}
	return NULL;
}

static int accept(parser_t *p, const char *token)
{
	skip(p);
	size_t len = strlen(token);
	if (strncmp(p->s + p->pos, token, len))
		return 0;
	p->pos += len;
	return 1;
}

static expr_t *binary(int op, expr_t *a, expr_t *b)
{
	expr_t *e = expr_new(op);
	list_add(&e->args, a);
	list_add(&e->args, b);
	return e;
}

/* The composite operator a function name stands for (case and underscores ignored), or 0. */
static int function_op(const char *name, size_t len)
{
	for (int op = OP_SUBTRACT; op < OP_END; op++) {
		const char *o = op_names[op - OP_NUMBER];
		size_t i = 0, j = 0;
		while (i < len || o[j]) {
			if (i < len && name[i] == '_')
				i++;
			else if (o[j] == '_')
				j++;
			else if (i < len && o[j] && toupper((unsigned char)name[i]) == o[j])
				i++, j++;
			else
				break;
		}
		if (i == len && !o[j])
			return op;
	}
	return 0;
}

static node_t *node_named(network_t *net, const char *name, size_t len)
{
	for (int i = 0; net && i < net->nodes.n; i++) {
		node_t *n = net->nodes.v[i];
		if (n->name && strlen(n->name) == len && !strncmp(n->name, name, len))
			return n;
	}
	return NULL;
}

static expr_t *parse_primary(parser_t *p)
{
	skip(p);
	const char *s = p->s + p->pos;
	if (isdigit((unsigned char)*s) || (*s == '.' && isdigit((unsigned char)s[1]))) {
		char *end;
		expr_t *e = expr_new(OP_NUMBER);
		e->number = strtod(s, &end);
		p->pos += end - s;
		return e;
	}
	if (*s == '"') {
		const char *close = strchr(s + 1, '"');
		if (!close)
			return error(p, "unterminated label");
		expr_t *e = expr_new(OP_LABEL);
		e->label = xcalloc(close - s, 1);
		memcpy(e->label, s + 1, close - s - 1);
		p->pos += close - s + 1;
		return e;
	}
	if (isalpha((unsigned char)*s) || *s == '_') {
		size_t len = 0;
		while (isalnum((unsigned char)s[len]) || s[len] == '_')
			len++;
		p->pos += len;
		if (accept(p, "(")) {
			int op = function_op(s, len);
			if (!op)
				return p->pos -= len + 1, error(p, "unknown function");
			expr_t *e = expr_new(op);
			if (accept(p, ")"))
				return e;
			do {
				expr_t *arg = parse_expr(p);
				if (!arg)
					return expr_free(e), NULL;
				list_add(&e->args, arg);
			} while (accept(p, ","));
			if (!accept(p, ")"))
				return expr_free(e), error(p, "')' expected");
			return e;
		}
		node_t *n = node_named(p->net, s, len);
		if (!n)
			return p->pos -= len, error(p, "unknown node");
		expr_t *e = expr_new(OP_NODE);
		e->node = n;
		return e;
	}
	if (accept(p, "(")) {
		expr_t *e = parse_expr(p);
		if (e && !accept(p, ")"))
			return expr_free(e), error(p, "')' expected");
		return e;
	}
	return error(p, *s ? "unexpected character" : "unexpected end of expression");
}

static expr_t *parse_unary(parser_t *p);

static expr_t *parse_power(parser_t *p)
{
	expr_t *a = parse_primary(p);
	if (a && accept(p, "^")) {
		expr_t *b = parse_unary(p);
		return b ? binary(OP_POWER, a, b) : (expr_free(a), NULL);
	}
	return a;
}

static expr_t *parse_unary(parser_t *p)
{
	if (accept(p, "-")) {
		expr_t *a = parse_unary(p);
		if (!a)
			return NULL;
		expr_t *e = expr_new(OP_NEGATE);
		list_add(&e->args, a);
		return e;
	}
	return parse_power(p);
}

static expr_t *parse_term(parser_t *p)
{
	expr_t *a = parse_unary(p);
	while (a) {
		int op = accept(p, "*") ? OP_MULTIPLY : accept(p, "/") ? OP_DIVIDE : 0;
		if (!op)
			break;
		expr_t *b = parse_unary(p);
		a = b ? binary(op, a, b) : (expr_free(a), NULL);
	}
	return a;
}

static expr_t *parse_sum(parser_t *p)
{
	expr_t *a = parse_term(p);
	while (a && accept(p, "-")) {
		expr_t *b = parse_term(p);
		a = b ? binary(OP_SUBTRACT, a, b) : (expr_free(a), NULL);
	}
	return a;
}

static expr_t *parse_expr(parser_t *p)
{
	expr_t *a = parse_sum(p);
	if (!a)
		return NULL;
	int op = accept(p, "<=") ? OP_LESS_THAN_OR_EQUALS : accept(p, ">=") ? OP_GREATER_THAN_OR_EQUALS
		: accept(p, "!=") ? OP_NOT_EQUALS : accept(p, "<") ? OP_LESS_THAN : accept(p, ">") ? OP_GREATER_THAN : 0;
	if (!op)
		return a;
	expr_t *b = parse_sum(p);
	return b ? binary(op, a, b) : (expr_free(a), NULL);
}

/* Node names are looked up in the network of the model's node. Each error goes to the handler
 * with its position (the offset in the string) before the call fails with Parse. */
API void *h_string_parse_expression(const char *s, void *model, parse_error_handler_t handler, void *data)
{
	model_t *m = check(model, T_MODEL);
	if (!m)
		return NULL;
	if (!s) {
		fail(E_USAGE);
		return NULL;
	}
	parser_t p = { s, 0, 0, m->owner->home, "" };
	expr_t *e = parse_expr(&p);
	skip(&p);
	if (e && s[p.pos]) {
		expr_free(e);
		e = error(&p, "unexpected text after the expression");
	}
	if (!e) {
		if (handler)
			handler(p.err_pos, p.msg, data);
		fail(E_PARSE);
		return NULL;
	}
	ok();
	return e;
}

/* ---- evaluation ---- */

static int number_args(expr_t *e, eval_ctx *ctx, double *a, int min, int max)
{
	if (e->args.n < min || e->args.n > max)
		return fail(E_INAPPROPRIATE_ARGUMENTS);
	for (int i = 0; i < e->args.n; i++) {
		value_t v;
		if (expr_eval(e->args.v[i], ctx, &v))
			return E_ERROR;
		if (v.label)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		a[i] = v.num;
	}
	return ok();
}

/* Operators the stand-in cannot compute (distributions, probabilities) give InvalidExpression. */
int expr_eval(expr_t *e, eval_ctx *ctx, value_t *out)
{
	double a[16];
	out->label = NULL;
	switch (e->op) {
	case OP_NUMBER:
		out->num = e->number;
		return ok();
	case OP_LABEL:
		out->label = e->label;
		return ok();
	case OP_NODE:
		return node_eval(e->node, ctx, out);
	case OP_STATE_INDEX: {
		node_t *n = e->args.n == 1 ? ((expr_t *)e->args.v[0])->node : NULL;
		int s = n ? node_state(n, ctx) : -1;
		if (s < 0)
			return fail(n ? E_NO_VALUE : E_INAPPROPRIATE_ARGUMENTS);
		out->num = s;
		return ok();
	}
	case OP_NOT_EQUALS: {
		value_t x, y;
		if (e->args.n != 2)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		if (expr_eval(e->args.v[0], ctx, &x) || expr_eval(e->args.v[1], ctx, &y))
			return E_ERROR;
		if (!x.label != !y.label)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		out->num = x.label ? strcmp(x.label, y.label) != 0 : x.num != y.num;
		return ok();
	}
	case OP_IF: {
		value_t c;
		if (e->args.n != 3)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		if (expr_eval(e->args.v[0], ctx, &c))
			return E_ERROR;
		if (c.label)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		return expr_eval(e->args.v[c.num != 0 ? 1 : 2], ctx, out);
	}
	}
	int unary = e->op == OP_NEGATE || e->op == OP_NOT || (e->op >= OP_EXP && e->op <= OP_FLOOR);
	int binary = (e->op >= OP_SUBTRACT && e->op <= OP_MOD && e->op != OP_NEGATE) || (e->op >= OP_LESS_THAN && e->op < OP_NOT_EQUALS);
	if (unary || binary) {
		if (number_args(e, ctx, a, unary ? 1 : 2, unary ? 1 : 2))
			return E_ERROR;
	} else if (e->op == OP_MIN || e->op == OP_MAX || e->op == OP_OR) {
		if (number_args(e, ctx, a, 1, 16))
			return E_ERROR;
	} else {
		return fail(E_INVALID_EXPRESSION);
	}
	double x = a[0], y = a[1], r = 0;
	switch (e->op) {
	case OP_SUBTRACT: r = x - y; break;
	case OP_MULTIPLY: r = x * y; break;
	case OP_DIVIDE: case OP_MOD:
		if (y == 0)
			return fail(E_DIVISION_BY_ZERO);
		r = e->op == OP_DIVIDE ? x / y : fmod(x, y);
		break;
	case OP_POWER: r = pow(x, y); break;
	case OP_NEGATE: r = -x; break;
	case OP_MIN: case OP_MAX:
		r = x;
		for (int i = 1; i < e->args.n; i++)
			r = e->op == OP_MIN ? fmin(r, a[i]) : fmax(r, a[i]);
		break;
	case OP_OR:
		for (int i = 0; i < e->args.n; i++)
			r = r || a[i] != 0;
		break;
	case OP_LESS_THAN: r = x < y; break;
	case OP_LESS_THAN_OR_EQUALS: r = x <= y; break;
	case OP_GREATER_THAN: r = x > y; break;
	case OP_GREATER_THAN_OR_EQUALS: r = x >= y; break;
	case OP_NOT: r = x == 0; break;
	case OP_EXP: r = exp(x); break;
	case OP_LOG: case OP_LOG2: case OP_LOG10:
		if (x <= 0)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		r = e->op == OP_LOG ? log(x) : e->op == OP_LOG2 ? log2(x) : log10(x);
		break;
	case OP_SIN: r = sin(x); break;
	case OP_SINH: r = sinh(x); break;
	case OP_TAN: r = tan(x); break;
	case OP_TANH: r = tanh(x); break;
	case OP_SQRT:
		if (x < 0)
			return fail(E_INAPPROPRIATE_ARGUMENTS);
		r = sqrt(x);
		break;
	case OP_FLOOR: r = floor(x); break;
	}
	out->num = r;
	return ok();
}
