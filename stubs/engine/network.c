/* Engine stand-in: domains and nodes with their category, kind, subtype, states, labels, values
 * and parents. */
#include <ctype.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

void net_uncompile(network_t *net)
{
	if (net)
		net->compiled = 0;
}

API void *h_new_domain(void)
{
	network_t *d = xcalloc(1, sizeof *d);
	obj_init(d, T_DOMAIN);
	ok();
	return d;
}

BACKPOINTER(h_network_set_backpointer, h_domain_get_backpointer, T_DOMAIN)

BACKPOINTER(h_node_set_backpointer, h_node_get_backpointer, T_NODE)

void node_set_states(node_t *n, int count)
{
	n->labels = realloc(n->labels, (count + 1) * sizeof(char *));
	n->values = realloc(n->values, (count + 1) * sizeof(double));
	for (int i = n->n_states; i <= count; i++) {
		n->labels[i] = NULL;
		n->values[i] = i;
	}
	n->n_states = count;
	free(n->belief);
	n->belief = NULL;
	n->selected = -1;
}

static int valid_type(int category, int kind, int subtype)
{
	if (category < C_FUNCTION || category > C_UTILITY)
		return 0;
	if (kind == K_DISCRETE)
		return category != C_UTILITY && category != C_INSTANCE && subtype >= S_LABEL && subtype <= S_INTERVAL;
	return kind == K_OTHER || (kind == K_CONTINUOUS && category == C_CHANCE);
}

node_t *node_new(network_t *home, int category, int kind, int subtype)
{
	node_t *n = xcalloc(1, sizeof *n);
	obj_init(n, T_NODE);
	n->home = home;
	n->category = category;
	n->kind = kind;
	n->subtype = subtype;
	n->selected = -1;
	list_add(&home->nodes, n);
	net_uncompile(home);
	return n;
}

API void *_h_domain_new_node(void *net, int category, int kind, int subtype, int is_output_clone)
{
	if (!check(net, T_DOMAIN))
		return NULL;
	if (!valid_type(category, kind, subtype)) {
		fail(E_USAGE);
		return NULL;
	}
	ok();
	return node_new(net, category, kind, subtype);
}

API int _h_node_set_discrete_type(void *node, int category, int subtype)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return E_USAGE;
	if (n->kind != K_DISCRETE || !valid_type(category, K_DISCRETE, subtype))
		return fail(E_USAGE);
	n->category = category;
	n->subtype = subtype;
	net_uncompile(n->home);
	return ok();
}

API int h_node_get_category(void *node)
{
	node_t *n = check(node, T_NODE);
	return n ? (ok(), n->category) : -1;
}

API int h_node_get_kind(void *node)
{
	node_t *n = check(node, T_NODE);
	return n ? (ok(), n->kind) : -2;
}

API int h_node_get_subtype(void *node)
{
	node_t *n = check(node, T_NODE);
	return n ? (ok(), n->subtype) : 34;
}

static node_t *discrete(void *node)
{
	node_t *n = check(node, T_NODE);
	if (n && n->kind != K_DISCRETE) {
		fail(E_USAGE);
		return NULL;
	}
	return n;
}

API int h_node_set_number_of_states(void *node, h_size_t count)
{
	node_t *n = discrete(node);
	if (!n)
		return E_USAGE;
	if (count == 0)
		return fail(E_USAGE);
	if (table_too_large(n, n, count))
		return fail(E_TABLE_TOO_LARGE);
	for (int i = 0; i < n->children.n; i++)
		if (table_too_large(n->children.v[i], n, count))
			return fail(E_TABLE_TOO_LARGE);
	node_set_states(n, count);
	table_refresh(n);
	for (int i = 0; i < n->children.n; i++)
		table_refresh(n->children.v[i]);
	net_uncompile(n->home);
	return ok();
}

API int h_node_set_state_label(void *node, h_size_t s, const char *label)
{
	node_t *n = discrete(node);
	if (!n)
		return E_USAGE;
	if (s >= (h_size_t)n->n_states || !label)
		return fail(E_USAGE);
	free(n->labels[s]);
	n->labels[s] = xstrdup(label);
	return ok();
}

API const char *h_node_get_state_label(void *node, h_size_t s)
{
	node_t *n = discrete(node);
	if (!n)
		return NULL;
	if (s >= (h_size_t)n->n_states) {
		fail(E_USAGE);
		return NULL;
	}
	ok();
	return n->labels[s];
}

/* Numbered nodes have one value a state, interval nodes one more: the bounds of the intervals. */
static int value_count(node_t *n)
{
	if (!n->n_states)
		return 0;
	return n->subtype == S_INTERVAL ? n->n_states + 1 : n->subtype == S_NUMBER ? n->n_states : 0;
}

API int h_node_set_state_value(void *node, h_size_t s, double value)
{
	node_t *n = discrete(node);
	if (!n)
		return E_USAGE;
	if (s >= (h_size_t)value_count(n))
		return fail(E_USAGE);
	n->values[s] = value;
	return ok();
}

API double h_node_get_state_value(void *node, h_size_t s)
{
	node_t *n = discrete(node);
	if (!n)
		return -1;
	if (s >= (h_size_t)value_count(n))
		return fail(E_USAGE), -1;
	ok();
	return n->values[s];
}

/* Numbered: the state whose value is equal; interval: the state whose interval holds the value. */
API int h_node_get_state_index_from_value(void *node, double value)
{
	node_t *n = discrete(node);
	if (!n)
		return -1;
	if (n->subtype == S_NUMBER) {
		for (int i = 0; i < n->n_states; i++)
			if (n->values[i] == value)
				return ok(), i;
		return fail(E_USAGE), -1;
	}
	if (n->subtype == S_INTERVAL) {
		for (int i = 0; i < n->n_states; i++)
			if (n->values[i] <= value && value < n->values[i + 1])
				return ok(), i;
		return fail(39), -1;
	}
	return fail(E_USAGE), -1;
}

/* labels: one native string a state in the new order of the states, null-terminated. */
API int h_node_reorder_states(void *node, char **labels)
{
	node_t *n = discrete(node);
	if (!n)
		return E_USAGE;
	int count = 0;
	while (labels && labels[count])
		count++;
	if (n->subtype != S_LABEL || count != n->n_states)
		return fail(E_USAGE);
	int *perm = xcalloc(n->n_states, sizeof(int));
	for (int i = 0; i < n->n_states; i++) {
		perm[i] = -1;
		for (int j = 0; j < n->n_states; j++)
			if (n->labels[j] && !strcmp(n->labels[j], labels[i]))
				perm[i] = j;
		for (int k = 0; k < i && perm[i] >= 0; k++)
			if (perm[k] == perm[i])
				perm[i] = -1;
		if (perm[i] < 0) {
			free(perm);
			return fail(E_USAGE);
		}
	}
	char **old = xcalloc(n->n_states, sizeof(char *));
	memcpy(old, n->labels, n->n_states * sizeof(char *));
	for (int i = 0; i < n->n_states; i++)
		n->labels[i] = old[perm[i]];
	free(old);
	for (int i = 0; i < n->n_states; i++)
		if (perm[i] == n->selected) {
			n->selected = i;
			break;
		}
	table_permute_states(n, perm);
	for (int i = 0; i < n->home->nodes.n; i++)
		if (((node_t *)n->home->nodes.v[i])->model)
			model_permute_states(((node_t *)n->home->nodes.v[i])->model, n, perm);
	free(perm);
	net_uncompile(n->home);
	return ok();
}

void node_delete(node_t *n)
{
	while (n->clones.n)
		node_delete(n->clones.v[n->clones.n - 1]);
	if (n->instance)
		list_remove(&n->instance->clones, n);
	for (int i = 0; i < n->parents.n; i++)
		list_remove(&((node_t *)n->parents.v[i])->children, n);
	for (int i = 0; i < n->children.n; i++) {
		node_t *c = n->children.v[i];
		list_remove(&c->parents, n);
		table_refresh(c);
	}
	for (int i = 0; i < n->home->nodes.n; i++) {
		node_t *m = n->home->nodes.v[i];
		if (m->model && list_find(&m->model->nodes, n) >= 0) {
			obj_kill(m->model);
			m->model = NULL;
		}
		int at = list_find(&m->actuals, n);
		if (at >= 0) {
			list_remove(&m->inputs, m->inputs.v[at]);
			list_remove(&m->actuals, n);
		}
	}
	if (n->home->jt)
		list_remove(&n->home->jt->root->members, n);
	list_remove(&n->home->nodes, n);
	list_remove(&n->home->inputs, n);
	list_remove(&n->home->outputs, n);
	obj_kill(n->table);
	obj_kill(n->model);
	obj_kill(n);
	net_uncompile(n->home);
}

API int h_node_delete(void *node)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return E_USAGE;
	node_delete(n);
	return ok();
}

int reaches(node_t *a, node_t *b)
{
	if (a == b)
		return 1;
	for (int i = 0; i < a->children.n; i++)
		if (reaches(a->children.v[i], b))
			return 1;
	return 0;
}

API int h_node_add_parent(void *node, void *parent)
{
	node_t *n = check(node, T_NODE), *p = n ? check(parent, T_NODE) : NULL;
	if (!p)
		return E_USAGE;
	if (p->home != n->home || p->category == C_UTILITY || p->category == C_INSTANCE || n->category == C_INSTANCE)
		return fail(E_USAGE);
	if (list_find(&n->parents, p) >= 0)
		return fail(E_TWICE);
	if (reaches(n, p))
		return fail(E_CYCLIC_NETWORK);
	list_add(&n->parents, p);
	int too_large = table_too_large(n, NULL, 0);
	list_remove(&n->parents, p);
	if (too_large)
		return fail(E_TABLE_TOO_LARGE);
	list_add(&n->parents, p);
	list_add(&p->children, n);
	table_refresh(n);
	net_uncompile(n->home);
	return ok();
}

/* A name is a letter or '_' followed by letters, digits and '_'; it is unique in its network. */
int node_name(node_t *n, const char *name)
{
	if (!name || !(isalpha((unsigned char)name[0]) || name[0] == '_'))
		return fail(E_INVALID_NAME);
	for (const char *c = name; *c; c++)
		if (!isalnum((unsigned char)*c) && *c != '_')
			return fail(E_INVALID_NAME);
	for (int i = 0; i < n->home->nodes.n; i++) {
		node_t *m = n->home->nodes.v[i];
		if (m != n && m->name && !strcmp(m->name, name))
			return fail(E_TWICE);
	}
	free(n->name);
	n->name = xstrdup(name);
	return ok();
}

API int h_node_set_name(void *node, const char *name)
{
	node_t *n = check(node, T_NODE);
	return n ? node_name(n, name) : E_USAGE;
}
