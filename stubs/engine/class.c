/* Engine stand-in: class collections, classes with their inputs and outputs, instance nodes with
 * their input bindings and output clones, and a reader for plain class text:
 *
 *   class Name {                          % a comment runs to the end of the line
 *     node A { states = ("low" "high"); } % a labelled chance node
 *     decision D { states = ("no" "yes"); }
 *     utility U;
 *     instance I : Other;                 % an instance of class Other
 *     inputs = (A);
 *     outputs = (D);
 *     potential (D | A);                  % the parents of D
 *   }
 *
 * A class the collection does not hold yet is asked for through the get-class callback; errors
 * go to the error callback with their line. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

typedef void (*parse_error_handler_t)(h_size_t line, const char *message, void *data);
typedef void (*get_class_handler_t)(const char *name, void *cc_ref, void *data);

static list_t collections;

API void *h_new_class_collection(void)
{
	cc_t *cc = xcalloc(1, sizeof *cc);
	obj_init(cc, T_CC);
	list_add(&collections, cc);
	ok();
	return cc;
}

BACKPOINTER(h_cc_set_backpointer, h_cc_get_backpointer, T_CC)

static network_t *new_class(cc_t *cc)
{
	network_t *c = xcalloc(1, sizeof *c);
	obj_init(c, T_CLASS);
	c->cc = cc;
	list_add(&cc->classes, c);
	return c;
}

API void *h_cc_new_class(void *cc)
{
	cc_t *c = check(cc, T_CC);
	return c ? (ok(), new_class(c)) : NULL;
}

static network_t *class_named(cc_t *cc, const char *name)
{
	for (int i = 0; i < cc->classes.n; i++) {
		network_t *c = cc->classes.v[i];
		if (c->name && !strcmp(c->name, name))
			return c;
	}
	return NULL;
}

/* A name that no class holds gives null without an error. */
API void *h_cc_get_class_by_name(void *cc, const char *name)
{
	cc_t *c = check(cc, T_CC);
	if (c && !name)
		return fail(E_USAGE), NULL;
	return c ? (ok(), class_named(c, name)) : NULL;
}

static network_t *a_class(void *cls)
{
	network_t *c = check(cls, T_DOMAIN);
	if (c && c->o.type != T_CLASS) {
		fail(E_USAGE);
		return NULL;
	}
	return c;
}

/* Whether class c holds, at any depth, an instance of class target. */
static int contains(network_t *c, network_t *target)
{
	if (c == target)
		return 1;
	for (int i = 0; i < c->nodes.n; i++) {
		node_t *n = c->nodes.v[i];
		if (n->category == C_INSTANCE && contains(n->instance_of, target))
			return 1;
	}
	return 0;
}

static node_t *clone_output(node_t *inst, node_t *output)
{
	node_t *clone = node_new(inst->home, output->category, output->kind, output->subtype);
	node_set_states(clone, output->n_states);
	for (int s = 0; s < output->n_states; s++)
		clone->labels[s] = xstrdup(output->labels[s]);
	if (output->values)
		memcpy(clone->values, output->values, (output->n_states + 1) * sizeof(double));
	clone->master = output;
	clone->instance = inst;
	list_add(&inst->clones, clone);
	return clone;
}

static node_t *new_instance(network_t *home, network_t *cls)
{
	if (home->cc != cls->cc)
		return fail(E_USAGE), NULL;
	if (contains(cls, home))
		return fail(E_CYCLIC_INSTANCE_HIERARCHY), NULL;
	node_t *inst = node_new(home, C_INSTANCE, K_OTHER, S_LABEL);
	inst->instance_of = cls;
	for (int i = 0; i < cls->outputs.n; i++)
		clone_output(inst, cls->outputs.v[i]);
	ok();
	return inst;
}

API void *h_class_new_instance(void *home, void *cls)
{
	network_t *h = a_class(home), *c = h ? a_class(cls) : NULL;
	return c ? new_instance(h, c) : NULL;
}

static node_t *instance(void *node)
{
	node_t *n = check(node, T_NODE);
	if (n && n->category != C_INSTANCE) {
		fail(E_USAGE);
		return NULL;
	}
	return n;
}

API void *h_node_get_instance_class(void *node)
{
	node_t *n = instance(node);
	return n ? (ok(), n->instance_of) : NULL;
}

API void **h_class_get_outputs(void *cls)
{
	network_t *c = a_class(cls);
	return c ? (ok(), list_items(&c->outputs)) : NULL;
}

API void *h_node_get_output(void *node, void *output)
{
	node_t *n = instance(node), *o = n ? check(output, T_NODE) : NULL;
	for (int i = 0; o && i < n->clones.n; i++)
		if (((node_t *)n->clones.v[i])->master == o)
			return ok(), n->clones.v[i];
	return o ? (fail(E_USAGE), NULL) : NULL;
}

/* The formal input of the instance's class, or null with Usage. */
static node_t *formal_input(node_t *inst, void *input)
{
	node_t *i = check(input, T_NODE);
	if (i && list_find(&inst->instance_of->inputs, i) < 0) {
		fail(E_USAGE);
		return NULL;
	}
	return i;
}

API int h_node_set_input(void *node, void *input, void *actual)
{
	node_t *n = instance(node), *i = n ? formal_input(n, input) : NULL, *a = i ? check(actual, T_NODE) : NULL;
	if (!a)
		return pending();
	if (a->home != n->home || a->category == C_INSTANCE || a->category == C_UTILITY || a->kind != i->kind
	    || a->n_states != i->n_states)
		return fail(E_ILLEGAL_BINDING);
	int at = list_find(&n->inputs, i);
	if (at < 0) {
		list_add(&n->inputs, i);
		list_add(&n->actuals, a);
	} else {
		n->actuals.v[at] = a;
	}
	return ok();
}

/* An unbound input gives null without an error. */
API void *h_node_get_input(void *node, void *input)
{
	node_t *n = instance(node), *i = n ? formal_input(n, input) : NULL;
	if (!i)
		return NULL;
	int at = list_find(&n->inputs, i);
	ok();
	return at < 0 ? NULL : n->actuals.v[at];
}

API int h_node_unset_input(void *node, void *input)
{
	node_t *n = instance(node), *i = n ? formal_input(n, input) : NULL;
	if (!i)
		return pending();
	int at = list_find(&n->inputs, i);
	if (at >= 0) {
		list_remove(&n->actuals, n->actuals.v[at]);
		list_remove(&n->inputs, i);
	}
	return ok();
}

static node_t *named(list_t *nodes, const char *name)
{
	for (int i = 0; name && i < nodes->n; i++) {
		node_t *n = nodes->v[i];
		if (n->name && !strcmp(n->name, name))
			return n;
	}
	return NULL;
}

/* The new class takes the old one's place: its outputs and inputs are matched by name, every
 * output of the old class must have a match; bindings of unmatched inputs are dropped. */
API int h_node_substitute_class(void *node, void *cls)
{
	node_t *n = instance(node);
	network_t *c = n ? a_class(cls) : NULL;
	if (!c)
		return pending();
	if (c->cc != n->home->cc)
		return fail(E_USAGE);
	if (contains(c, n->home))
		return fail(E_CYCLIC_INSTANCE_HIERARCHY);
	for (int i = 0; i < n->clones.n; i++)
		if (!named(&c->outputs, ((node_t *)n->clones.v[i])->master->name))
			return fail(E_USAGE);
	for (int i = 0; i < n->clones.n; i++) {
		node_t *clone = n->clones.v[i];
		clone->master = named(&c->outputs, clone->master->name);
	}
	for (int i = 0; i < c->outputs.n; i++)
		if (!h_node_get_output(n, c->outputs.v[i]))
			clone_output(n, c->outputs.v[i]);
	for (int i = n->inputs.n - 1; i >= 0; i--) {
		node_t *match = named(&c->inputs, ((node_t *)n->inputs.v[i])->name);
		if (match) {
			n->inputs.v[i] = match;
		} else {
			list_remove(&n->actuals, n->actuals.v[i]);
			list_remove(&n->inputs, n->inputs.v[i]);
		}
	}
	n->instance_of = c;
	net_uncompile(n->home);
	return ok();
}

/* ---- the class reader ---- */

typedef struct {
	char *text;
	const char *at;
	int line;
	char token[256];
	cc_t *cc;
	void *cc_ref, *data;
	get_class_handler_t get_class;
	char msg[300];
} reader_t;

/* Reads the next token: a name, a "string" (without quotes) or one punctuation character. */
static int next(reader_t *r)
{
	for (;;) {
		while (isspace((unsigned char)*r->at))
			r->line += *r->at++ == '\n';
		if (*r->at != '%')
			break;
		while (*r->at && *r->at != '\n')
			r->at++;
	}
	size_t len = 0;
	if (!*r->at) {
		r->token[0] = 0;
		return 0;
	}
	if (*r->at == '"') {
		const char *close = strchr(r->at + 1, '"');
		if (!close || close - r->at - 1 >= (long)sizeof r->token)
			return snprintf(r->msg, sizeof r->msg, "unterminated string"), -1;
		len = close - r->at - 1;
		memcpy(r->token, r->at + 1, len);
		r->token[len] = 0;
		r->at = close + 1;
		return '"';
	}
	if (isalnum((unsigned char)*r->at) || *r->at == '_') {
		while ((isalnum((unsigned char)r->at[len]) || r->at[len] == '_') && len < sizeof r->token - 1)
			len++;
	} else {
		len = 1;
	}
	memcpy(r->token, r->at, len);
	r->token[len] = 0;
	r->at += len;
	return len == 1 && !isalnum((unsigned char)r->token[0]) && r->token[0] != '_' ? r->token[0] : 'a';
}

static int expect(reader_t *r, int kind, const char *what)
{
	if (next(r) != kind)
		return snprintf(r->msg, sizeof r->msg, "%s expected", what), -1;
	return 0;
}

static int reader_error(reader_t *r, const char *what, const char *name)
{
	snprintf(r->msg, sizeof r->msg, "%s %s", what, name);
	return -1;
}

/* node NAME { states = ("a" "b"); } */
static int read_node(reader_t *r, network_t *c, int category)
{
	if (expect(r, 'a', "node name"))
		return -1;
	node_t *n = node_new(c, category, category == C_UTILITY ? K_OTHER : K_DISCRETE, S_LABEL);
	if (node_name(n, r->token))
		return reader_error(r, "invalid or repeated node name", r->token);
	if (category == C_UTILITY)
		return expect(r, ';', "';'");
	if (expect(r, '{', "'{'"))
		return -1;
	int kind;
	while ((kind = next(r)) == 'a') {
		if (strcmp(r->token, "states"))
			return reader_error(r, "unknown attribute", r->token);
		if (expect(r, '=', "'='") || expect(r, '(', "'('"))
			return -1;
		int count = 0;
		char **labels = NULL;
		while ((kind = next(r)) == '"') {
			labels = realloc(labels, (count + 1) * sizeof(char *));
			labels[count++] = xstrdup(r->token);
		}
		node_set_states(n, count);
		for (int s = 0; s < count; s++)
			n->labels[s] = labels[s];
		free(labels);
		if (kind != ')')
			return snprintf(r->msg, sizeof r->msg, "state label or ')' expected"), -1;
		if (expect(r, ';', "';'"))
			return -1;
	}
	return kind == '}' ? 0 : (snprintf(r->msg, sizeof r->msg, "'}' expected"), -1);
}

/* instance NAME : CLASS; */
static int read_instance(reader_t *r, network_t *c)
{
	char name[256];
	if (expect(r, 'a', "instance name"))
		return -1;
	strcpy(name, r->token);
	if (expect(r, ':', "':'") || expect(r, 'a', "class name"))
		return -1;
	network_t *of = class_named(r->cc, r->token);
	if (!of && r->get_class) {
		r->get_class(r->token, r->cc_ref, r->data);
		of = class_named(r->cc, r->token);
	}
	if (!of)
		return reader_error(r, "unknown class", r->token);
	node_t *inst = new_instance(c, of);
	if (!inst)
		return reader_error(r, "cannot instantiate", r->token);
	if (node_name(inst, name))
		return reader_error(r, "invalid or repeated node name", name);
	return expect(r, ';', "';'");
}

/* inputs = (A B); or outputs = (A B); */
static int read_interface(reader_t *r, network_t *c, list_t *into)
{
	if (expect(r, '=', "'='") || expect(r, '(', "'('"))
		return -1;
	int kind;
	while ((kind = next(r)) == 'a') {
		node_t *n = named(&c->nodes, r->token);
		if (!n || n->category == C_INSTANCE || n->category == C_UTILITY || list_find(into, n) >= 0)
			return reader_error(r, "not a node for the interface:", r->token);
		list_add(into, n);
	}
	if (kind != ')')
		return snprintf(r->msg, sizeof r->msg, "')' expected"), -1;
	return expect(r, ';', "';'");
}

/* potential (CHILD | PARENT ...); */
static int read_potential(reader_t *r, network_t *c)
{
	if (expect(r, '(', "'('") || expect(r, 'a', "node name"))
		return -1;
	node_t *child = named(&c->nodes, r->token);
	if (!child)
		return reader_error(r, "unknown node", r->token);
	int kind = next(r);
	if (kind == '|')
		while ((kind = next(r)) == 'a') {
			node_t *parent = named(&c->nodes, r->token);
			if (!parent || h_node_add_parent(child, parent))
				return reader_error(r, "not a possible parent:", r->token);
		}
	if (kind != ')')
		return snprintf(r->msg, sizeof r->msg, "')' expected"), -1;
	return expect(r, ';', "';'");
}

static int read_class(reader_t *r)
{
	if (expect(r, 'a', "class name"))
		return -1;
	if (class_named(r->cc, r->token))
		return reader_error(r, "class defined twice:", r->token);
	network_t *c = new_class(r->cc);
	c->name = xstrdup(r->token);
	int kind = 0, status = expect(r, '{', "'{'");
	while (!status && (kind = next(r)) == 'a') {
		if (!strcmp(r->token, "node"))
			status = read_node(r, c, C_CHANCE);
		else if (!strcmp(r->token, "decision"))
			status = read_node(r, c, C_DECISION);
		else if (!strcmp(r->token, "utility"))
			status = read_node(r, c, C_UTILITY);
		else if (!strcmp(r->token, "instance"))
			status = read_instance(r, c);
		else if (!strcmp(r->token, "inputs"))
			status = read_interface(r, c, &c->inputs);
		else if (!strcmp(r->token, "outputs"))
			status = read_interface(r, c, &c->outputs);
		else if (!strcmp(r->token, "potential"))
			status = read_potential(r, c);
		else
			status = reader_error(r, "unknown statement", r->token);
	}
	if (!status && kind != '}')
		status = (snprintf(r->msg, sizeof r->msg, "'}' expected"), -1);
	if (status) {
		while (c->nodes.n)
			node_delete(c->nodes.v[c->nodes.n - 1]);
		list_remove(&r->cc->classes, c);
		obj_kill(c);
	}
	return status;
}

/* cc_ref: the backpointer of the collection, as the callbacks take it. */
API int h_net_parse_classes(const char *file_name, void *cc_ref, get_class_handler_t get_class,
			    parse_error_handler_t error_handler, void *data)
{
	cc_t *cc = NULL;
	for (int i = 0; i < collections.n; i++) {
		cc_t *c = collections.v[i];
		if (!c->o.dead && c->o.index == (int)(intptr_t)cc_ref)
			cc = c;
	}
	if (!cc || !file_name)
		return fail(E_USAGE);
	FILE *f = fopen(file_name, "rb");
	if (!f)
		return fail(E_IO);
	reader_t r = { NULL, NULL, 1, "", cc, cc_ref, data, get_class, "" };
	size_t size = 0, cap = 4096;
	r.text = xcalloc(cap, 1);
	for (size_t got; (got = fread(r.text + size, 1, cap - size - 1, f)) > 0;) {
		size += got;
		if (size + 1 == cap)
			r.text = realloc(r.text, cap *= 2);
	}
	r.text[size] = 0;
	fclose(f);
	r.at = r.text;
	int status = 0, kind;
	while (!status && (kind = next(&r)) != 0)
		status = kind == 'a' && !strcmp(r.token, "class") ? read_class(&r) : reader_error(&r, "class expected, found", r.token);
	free(r.text);
	if (status) {
		if (error_handler)
			error_handler(r.line, r.msg, data);
		return fail(E_PARSE);
	}
	return ok();
}
