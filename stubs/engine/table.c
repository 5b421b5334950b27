/* Engine stand-in: a node's table spans its parents and itself (a utility node's only its
 * parents), laid out in the order of its node list, the last node varying fastest. Its size is the
 * product of the state counts of its discrete nodes. For its continuous nodes it holds a mean and
 * a variance a configuration; the stand-in has no way to learn them, so they keep the plain values
 * 0 and 1 and the Gaussian figures answer from those, where only the whole engine could compute
 * real ones. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

static h_size_t states_of(node_t *n)
{
	return n->kind == K_DISCRETE ? (h_size_t)(n->n_states > 0 ? n->n_states : 1) : 1;
}

static void table_layout(table_t *t)
{
	t->size = 1;
	t->n_cont = 0;
	for (int i = 0; i < t->nodes.n; i++) {
		t->size *= states_of(t->nodes.v[i]);
		t->n_cont += ((node_t *)t->nodes.v[i])->kind == K_CONTINUOUS;
	}
	h_size_t cg = t->size * (t->n_cont ? t->n_cont : 1);
	t->data = realloc(t->data, t->size * sizeof(float));
	t->mean = realloc(t->mean, cg * sizeof(double));
	t->var = realloc(t->var, cg * sizeof(double));
	for (h_size_t i = 0; i < t->size; i++)
		t->data[i] = 1;
	for (h_size_t i = 0; i < cg; i++) {
		t->mean[i] = 0;
		t->var[i] = 1;
	}
}

/* Whether the table of n over its parents and itself would exceed what the engine holds, with
 * node changed taking count states. */
int table_too_large(node_t *n, node_t *changed, int count)
{
	double size = n == changed ? (double)count : states_of(n);
	for (int i = 0; i < n->parents.n; i++)
		size *= n->parents.v[i] == changed ? (double)count : states_of(n->parents.v[i]);
	return size > MAX_TABLE_SIZE;
}

void table_refresh(node_t *n)
{
	table_t *t = n->table;
	if (!t)
		return;
	list_clear(&t->nodes);
	for (int i = 0; i < n->parents.n; i++)
		list_add(&t->nodes, n->parents.v[i]);
	if (n->category != C_UTILITY)
		list_add(&t->nodes, n);
	table_layout(t);
}

/* The stride of node n in table t, or 0 when t does not hold n. */
static h_size_t stride_of(table_t *t, node_t *n)
{
	h_size_t stride = 1;
	for (int i = t->nodes.n - 1; i >= 0; i--) {
		if (t->nodes.v[i] == n)
			return stride;
		stride *= states_of(t->nodes.v[i]);
	}
	return 0;
}

void permute_axis(void *data, size_t item, h_size_t size, h_size_t stride, int count, const int *perm)
{
	if (!stride || !count)
		return;
	char *old = xcalloc(size, item);
	memcpy(old, data, size * item);
	for (h_size_t i = 0; i < size; i++) {
		h_size_t s = i / stride % count;
		memcpy((char *)data + i * item, old + (i + ((h_size_t)perm[s] - s) * stride) * item, item);
	}
	free(old);
}

static void permute(table_t *t, node_t *n, const int *perm)
{
	if (t)
		permute_axis(t->data, sizeof(float), t->size, stride_of(t, n), n->n_states, perm);
}

void table_permute_states(node_t *n, const int *perm)
{
	permute(n->table, n, perm);
	for (int i = 0; i < n->children.n; i++)
		permute(((node_t *)n->children.v[i])->table, n, perm);
}

API void *h_node_get_table(void *node)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return NULL;
	if (n->category == C_INSTANCE) {
		fail(E_USAGE);
		return NULL;
	}
	if (!n->table) {
		n->table = xcalloc(1, sizeof(table_t));
		obj_init(n->table, T_TABLE);
		n->table->owner = n;
		table_refresh(n);
	}
	ok();
	return n->table;
}

BACKPOINTER(h_table_set_backpointer, h_table_get_backpointer, T_TABLE)

API int h_table_delete(void *table)
{
	table_t *t = check(table, T_TABLE);
	if (!t)
		return E_USAGE;
	if (t->owner && t->owner->table == t)
		t->owner->table = NULL;
	obj_kill(t);
	return ok();
}

API h_size_t h_table_get_size(void *table)
{
	table_t *t = check(table, T_TABLE);
	return t ? (ok(), t->size) : 0;
}

API h_size_t h_table_get_cg_size(void *table)
{
	table_t *t = check(table, T_TABLE);
	return t ? (ok(), t->n_cont ? t->size * t->n_cont : 0) : 0;
}

API float *h_table_get_data(void *table)
{
	table_t *t = check(table, T_TABLE);
	return t ? (ok(), t->data) : NULL;
}

API void **h_table_get_nodes(void *table)
{
	table_t *t = check(table, T_TABLE);
	return t ? (ok(), list_items(&t->nodes)) : NULL;
}

API void _h_table_touch(void *table)
{
	table_t *t = check(table, T_TABLE);
	if (t && !ok() && t->owner)
		t->owner->home->tables_changed = 1;
}

/* The position of a continuous node among the table's continuous nodes, or -1 (Usage). */
static int cg_slot(table_t *t, h_size_t i, void *node)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return -1;
	for (int k = 0, slot = 0; k < t->nodes.n; k++) {
		node_t *m = t->nodes.v[k];
		if (m == n && m->kind == K_CONTINUOUS && i < t->size)
			return slot;
		slot += m->kind == K_CONTINUOUS;
	}
	fail(E_USAGE);
	return -1;
}

API double h_table_get_mean(void *table, h_size_t i, void *node)
{
	table_t *t = check(table, T_TABLE);
	int k = t ? cg_slot(t, i, node) : -1;
	return k < 0 ? 0 : (ok(), t->mean[k * t->size + i]);
}

API double h_table_get_variance(void *table, h_size_t i, void *node)
{
	table_t *t = check(table, T_TABLE);
	int k = t ? cg_slot(t, i, node) : -1;
	return k < 0 ? 0 : (ok(), t->var[k * t->size + i]);
}

/* The nodes of a configuration are held independent: the covariance of two of them is 0. */
API double h_table_get_covariance(void *table, h_size_t i, void *node1, void *node2)
{
	table_t *t = check(table, T_TABLE);
	int k1 = t ? cg_slot(t, i, node1) : -1;
	int k2 = k1 < 0 ? -1 : cg_slot(t, i, node2);
	if (k2 < 0)
		return 0;
	ok();
	return k1 == k2 ? t->var[k1 * t->size + i] : 0;
}

/* For a table with one continuous node: the mixture over the configurations, weighted by the
 * data, of the normal distributions the table holds. */
API double h_table_compute_probability_of_interval(void *table, double x, double y)
{
	table_t *t = check(table, T_TABLE);
	if (!t)
		return 0;
	if (t->n_cont != 1 || x > y)
		return fail(E_USAGE), 0;
	double sum = 0, p = 0;
	for (h_size_t i = 0; i < t->size; i++) {
		double sd = sqrt(t->var[i]);
		sum += t->data[i];
		p += t->data[i] * 0.5 * (erf((y - t->mean[i]) / (sd * 1.4142135623730951)) - erf((x - t->mean[i]) / (sd * 1.4142135623730951)));
	}
	if (sum <= 0)
		return fail(27), 0;
	ok();
	return p / sum;
}

/* order: a permutation of the table's nodes, null-terminated; the data moves with the nodes. */
API int h_table_reorder_nodes(void *table, void **order)
{
	table_t *t = check(table, T_TABLE);
	if (!t)
		return E_USAGE;
	int n = t->nodes.n, count = 0;
	while (order && order[count])
		count++;
	if (!order || count != n)
		return fail(E_USAGE);
	for (int i = 0; i < n; i++)
		if (list_find(&t->nodes, order[i]) < 0)
			return fail(E_USAGE);
	for (int i = 0; i < n; i++)
		for (int j = 0; j < i; j++)
			if (order[i] == order[j])
				return fail(E_USAGE);
	h_size_t *old_stride = xcalloc(n, sizeof(h_size_t)), *states = xcalloc(n, sizeof(h_size_t));
	for (int i = 0; i < n; i++) {
		states[i] = states_of(order[i]);
		old_stride[i] = stride_of(t, order[i]);
	}
	float *data = xcalloc(t->size, sizeof(float));
	h_size_t cg = t->size * (t->n_cont ? t->n_cont : 1);
	double *mean = xcalloc(cg, sizeof(double)), *var = xcalloc(cg, sizeof(double));
	for (h_size_t i = 0; i < t->size; i++) {
		h_size_t rest = i, from = 0;
		for (int k = n - 1; k >= 0; k--) {
			from += rest % states[k] * old_stride[k];
			rest /= states[k];
		}
		data[i] = t->data[from];
		for (int k = 0; k < (t->n_cont ? t->n_cont : 1); k++) {
			mean[k * t->size + i] = t->mean[k * t->size + from];
			var[k * t->size + i] = t->var[k * t->size + from];
		}
	}
	free(t->data);
	free(t->mean);
	free(t->var);
	t->data = data;
	t->mean = mean;
	t->var = var;
	list_clear(&t->nodes);
	for (int i = 0; i < n; i++)
		list_add(&t->nodes, order[i]);
	free(old_stride);
	free(states);
	return ok();
}
