/* Engine stand-in: a node's table spans its parents and itself (a utility node's only its
 * parents), laid out in the order of its node list, the last node varying fastest. */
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
	for (int i = 0; i < t->nodes.n; i++)
		t->size *= states_of(t->nodes.v[i]);
	t->data = realloc(t->data, t->size * sizeof(float));
	t->mean = realloc(t->mean, t->size * sizeof(double));
	t->var = realloc(t->var, t->size * sizeof(double));
	for (h_size_t i = 0; i < t->size; i++) {
		t->data[i] = 1;
		t->mean[i] = 0;
		t->var[i] = 1;
	}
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

/* New state i of n is old state perm[i]. */
static void permute(table_t *t, node_t *n, const int *perm)
{
	h_size_t stride = t ? stride_of(t, n) : 0;
	if (!stride)
		return;
	float *old = xcalloc(t->size, sizeof(float));
	memcpy(old, t->data, t->size * sizeof(float));
	for (h_size_t i = 0; i < t->size; i++) {
		h_size_t s = i / stride % n->n_states;
		t->data[i] = old[i + ((h_size_t)perm[s] - s) * stride];
	}
	free(old);
}

void table_permute_states(node_t *n, const int *perm)
{
	permute(n->table, n, perm);
	for (int i = 0; i < n->children.n; i++)
		permute(((node_t *)n->children.v[i])->table, n, perm);
}
