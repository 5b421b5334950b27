/* Engine stand-in: compilation and propagation. Compiling a domain builds one junction tree with
 * one clique holding all its chance and decision nodes. Propagation computes exact beliefs by
 * enumerating the joint configurations of the discrete nodes: chance nodes (and discrete function
 * nodes) weigh in with their normalized tables, decision nodes with a uniform policy, selected
 * states as evidence; utility nodes get their expected utility from their tables. Function nodes
 * take the value of their model's expression. Sampling and time prediction need the whole engine:
 * the sampled and predicted values are the plain values the stand-in computes. */
#include <math.h>
#include <stdlib.h>
#include <string.h>
#include "engine.h"

#define MAX_CONFIGURATIONS 10000000.0

static int in_clique(node_t *n)
{
	return n->category == C_CHANCE || n->category == C_DECISION || (n->category == C_FUNCTION && n->kind == K_DISCRETE);
}

API int h_domain_compile(void *domain)
{
	network_t *d = check(domain, T_DOMAIN);
	if (!d)
		return E_USAGE;
	if (d->o.type != T_DOMAIN)
		return fail(E_USAGE);
	for (int i = 0; i < d->nodes.n; i++) {
		node_t *n = d->nodes.v[i];
		if (n->kind == K_DISCRETE && n->n_states < 1)
			return fail(E_USAGE);
	}
	if (!d->jt) {
		d->jt = xcalloc(1, sizeof(jt_t));
		obj_init(d->jt, T_JT);
		d->jt->dom = d;
		d->jt->root = xcalloc(1, sizeof(clique_t));
		obj_init(d->jt->root, T_CLIQUE);
		d->jt->root->jt = d->jt;
		list_add(&d->jt->cliques, d->jt->root);
	}
	list_clear(&d->jt->root->members);
	for (int i = 0; i < d->nodes.n; i++)
		if (in_clique(d->nodes.v[i]))
			list_add(&d->jt->root->members, d->nodes.v[i]);
	d->compiled = 1;
	d->jt->propagated = 0;
	return ok();
}

API void *h_domain_get_first_junction_tree(void *domain)
{
	network_t *d = check(domain, T_DOMAIN);
	if (d && !d->compiled)
		return fail(E_NOT_COMPILED), NULL;
	return d ? (ok(), d->jt) : NULL;
}

API void *h_jt_get_next(void *jt)
{
	return check(jt, T_JT) ? (ok(), NULL) : NULL;
}

BACKPOINTER(h_jt_set_backpointer, h_junction_tree_get_backpointer, T_JT)

BACKPOINTER(h_clique_set_backpointer, h_clique_get_backpointer, T_CLIQUE)

API void *h_jt_get_root(void *jt)
{
	jt_t *t = check(jt, T_JT);
	return t ? (ok(), t->root) : NULL;
}

API void **h_jt_get_cliques(void *jt)
{
	jt_t *t = check(jt, T_JT);
	return t ? (ok(), list_items(&t->cliques)) : NULL;
}

/* The size of the clique's table: the product of the state counts of its discrete members. */
API h_size_t h_jt_get_total_size(void *jt)
{
	jt_t *t = check(jt, T_JT);
	if (!t)
		return 0;
	h_size_t size = 1;
	for (int i = 0; i < t->root->members.n; i++) {
		node_t *n = t->root->members.v[i];
		if (n->kind == K_DISCRETE)
			size *= n->n_states;
	}
	ok();
	return size;
}

/* One mean a configuration for each continuous member. */
API h_size_t h_jt_get_total_cg_size(void *jt)
{
	jt_t *t = check(jt, T_JT);
	if (!t)
		return 0;
	h_size_t continuous = 0;
	for (int i = 0; i < t->root->members.n; i++)
		continuous += ((node_t *)t->root->members.v[i])->kind == K_CONTINUOUS;
	h_size_t size = h_jt_get_total_size(jt);
	return size * continuous;
}

/* Where a table's entry for a configuration of the discrete nodes lies. */
typedef struct { int n; int *pos; h_size_t *stride; } index_map;

static index_map map_table(table_t *t, node_t **nodes, int count)
{
	index_map m = { t->nodes.n, xcalloc(t->nodes.n, sizeof(int)), xcalloc(t->nodes.n, sizeof(h_size_t)) };
	h_size_t stride = 1;
	for (int i = t->nodes.n - 1; i >= 0; i--) {
		node_t *n = t->nodes.v[i];
		m.pos[i] = -1;
		for (int k = 0; k < count; k++)
			if (nodes[k] == n)
				m.pos[i] = k;
		m.stride[i] = stride;
		stride *= n->kind == K_DISCRETE ? n->n_states : 1;
	}
	return m;
}

static h_size_t entry(index_map *m, const int *config)
{
	h_size_t at = 0;
	for (int i = 0; i < m->n; i++)
		if (m->pos[i] >= 0)
			at += config[m->pos[i]] * m->stride[i];
	return at;
}

/* Enumerates the joint configurations; fills the beliefs (and the utilities when utilities is
 * set) of the network's nodes and returns the probability of the evidence, or -1 on an error. */
static double enumerate(network_t *d, int with_evidence, int max, int utilities)
{
	node_t **nodes = xcalloc(d->nodes.n, sizeof(node_t *));
	int count = 0;
	double configurations = 1;
	for (int i = 0; i < d->nodes.n; i++)
		if (in_clique(d->nodes.v[i]) && ((node_t *)d->nodes.v[i])->kind == K_DISCRETE) {
			nodes[count] = d->nodes.v[i];
			configurations *= nodes[count++]->n_states;
		}
	if (configurations > MAX_CONFIGURATIONS) {
		free(nodes);
		return fail(E_TABLE_TOO_LARGE), -1;
	}
	index_map *maps = xcalloc(count + d->nodes.n, sizeof(index_map));
	h_size_t *self = xcalloc(count + 1, sizeof(h_size_t));
	int *config = xcalloc(count + 1, sizeof(int));
	double **marg = xcalloc(count + 1, sizeof(double *));
	for (int k = 0; k < count; k++) {
		marg[k] = xcalloc(nodes[k]->n_states, sizeof(double));
		if (nodes[k]->category != C_DECISION && h_node_get_table(nodes[k])) {
			maps[k] = map_table(nodes[k]->table, nodes, count);
			self[k] = maps[k].stride[list_find(&nodes[k]->table->nodes, nodes[k])];
		}
	}
	for (int i = 0; utilities && i < d->nodes.n; i++) {
		node_t *u = d->nodes.v[i];
		if (u->category == C_UTILITY) {
			maps[count + i] = map_table(h_node_get_table(u), nodes, count);
			u->eu = u->eu_var = 0;
			u->eu_min = INFINITY;
			u->eu_max = -INFINITY;
		}
	}
	double total = 0;
	int status = E_NONE;
	for (;;) {
		double w = 1;
		for (int k = 0; k < count && w > 0; k++) {
			node_t *n = nodes[k];
			if (with_evidence && n->selected >= 0 && n->selected != config[k])
				w = 0;
			else if (n->category == C_DECISION)
				w /= max ? 1 : n->n_states;
			else {
				h_size_t at = entry(&maps[k], config);
				double row = 0;
				for (int s = 0; s < n->n_states; s++)
					row += n->table->data[at + (s - config[k]) * (long)self[k]];
				if (row <= 0) {
					status = E_NORMALIZATION;
					break;
				}
				w *= n->table->data[at] / row;
			}
		}
		if (status)
			break;
		total = max ? fmax(total, w) : total + w;
		for (int k = 0; k < count; k++)
			marg[k][config[k]] = max ? fmax(marg[k][config[k]], w) : marg[k][config[k]] + w;
		for (int i = 0; utilities && w > 0 && i < d->nodes.n; i++) {
			node_t *u = d->nodes.v[i];
			if (u->category != C_UTILITY)
				continue;
			double value = u->table->data[entry(&maps[count + i], config)];
			u->eu += w * value;
			u->eu_var += w * value * value;
			u->eu_min = fmin(u->eu_min, value);
			u->eu_max = fmax(u->eu_max, value);
		}
		int k = count - 1;
		while (k >= 0 && ++config[k] == nodes[k]->n_states)
			config[k--] = 0;
		if (k < 0)
			break;
	}
	if (!status && total <= 0)
		status = E_INCONSISTENCY;
	for (int k = 0; k < count; k++) {
		if (!status) {
			nodes[k]->belief = realloc(nodes[k]->belief, nodes[k]->n_states * sizeof(double));
			for (int s = 0; s < nodes[k]->n_states; s++)
				nodes[k]->belief[s] = marg[k][s] / total;
		}
		free(marg[k]);
	}
	for (int i = 0; i < count + d->nodes.n; i++) {
		free(maps[i].pos);
		free(maps[i].stride);
	}
	for (int i = 0; !status && utilities && i < d->nodes.n; i++) {
		node_t *u = d->nodes.v[i];
		if (u->category == C_UTILITY) {
			u->eu /= total;
			u->eu_var = fmax(0, u->eu_var / total - u->eu * u->eu);
		}
	}
	free(nodes);
	free(maps);
	free(self);
	free(config);
	free(marg);
	return status ? (fail(status), -1) : total;
}

API int h_jt_propagate(void *jt, int equilibrium, int mode)
{
	jt_t *t = check(jt, T_JT);
	if (!t)
		return E_USAGE;
	network_t *d = t->dom;
	if (!d->compiled)
		return fail(E_NOT_COMPILED);
	if ((equilibrium != 11 && equilibrium != 12) || (mode != 20 && mode != 21))
		return fail(E_USAGE);
	int evidence = 0;
	t->propagated = t->evidence_propagated = 0;
	for (int i = 0; i < d->nodes.n; i++)
		evidence |= ((node_t *)d->nodes.v[i])->selected >= 0;
	/* The conflict compares the prior probabilities of the single findings with their joint one,
	 * which a sum-propagation gives; max-propagation needs a sum over the evidence of its own. */
	double conflict = 1, joint = 0;
	if (evidence) {
		if (enumerate(d, 0, 0, 0) < 0)
			return pending();
		for (int i = 0; i < d->nodes.n; i++) {
			node_t *n = d->nodes.v[i];
			if (n->selected >= 0 && n->belief)
				conflict *= n->belief[n->selected];
		}
		if (equilibrium == 12 && (joint = enumerate(d, 1, 0, 0)) < 0)
			return pending();
	}
	/* Max-propagation: a state's belief is the weight of the most probable configuration with it,
	 * relative to the most probable configuration of all. */
	double total = enumerate(d, 1, equilibrium == 12, 1);
	if (total < 0)
		return pending();
	if (evidence)
		conflict /= equilibrium == 12 ? joint : total;
	t->propagated = 1;
	t->evidence_propagated = evidence;
	t->eq = equilibrium;
	t->mode = mode;
	t->conflict = conflict;
	d->evidence_changed = 0;
	d->tables_changed = 0;
	return ok();
}

/* NotCompiled before compilation, NoEquilibrium until a propagation succeeds; else 0. */
static int propagated(network_t *d)
{
	if (!d->compiled || !d->jt)
		return fail(E_NOT_COMPILED);
	return d->jt->propagated ? E_NONE : fail(E_NO_EQUILIBRIUM);
}

static int jt_flag(void *jt, int which)
{
	jt_t *t = check(jt, T_JT);
	if (!t)
		return -1;
	ok();
	switch (which) {
	case 0: return t->evidence_propagated;
	case 1: return t->dom->evidence_changed;
	case 2: return t->dom->tables_changed;
	default: return 0;
	}
}

API int h_jt_evidence_is_propagated(void *jt) { return jt_flag(jt, 0); }
API int h_jt_evidence_to_propagate(void *jt) { return jt_flag(jt, 1); }
API int h_jt_tables_to_propagate(void *jt) { return jt_flag(jt, 2); }
/* Only selected states are entered: no likelihood and no continuous evidence. */
API int h_jt_likelihood_is_propagated(void *jt) { return jt_flag(jt, 3); }
API int h_jt_cg_evidence_is_propagated(void *jt) { return jt_flag(jt, 3); }

API int h_jt_equilibrium_is(void *jt, int equilibrium)
{
	jt_t *t = check(jt, T_JT);
	return t ? (ok(), t->propagated ? t->eq == equilibrium : equilibrium == 10) : -1;
}

API int h_jt_evidence_mode_is(void *jt, int mode)
{
	jt_t *t = check(jt, T_JT);
	return t ? (ok(), t->propagated && t->mode == mode) : -1;
}

API double h_jt_get_conflict(void *jt)
{
	jt_t *t = check(jt, T_JT);
	if (t && propagated(t->dom))
		return -1;
	return t ? (ok(), t->conflict) : -1;
}

API int h_node_select_state(void *node, h_size_t s)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return E_USAGE;
	if (n->kind != K_DISCRETE || !in_clique(n) || s >= (h_size_t)n->n_states)
		return fail(E_USAGE);
	n->selected = s;
	n->home->evidence_changed = 1;
	return ok();
}

/* The node's beliefs after a propagation, or null with the error. */
static double *beliefs(node_t *n)
{
	return propagated(n->home) || !n->belief ? NULL : n->belief;
}

API float h_node_get_belief(void *node, h_size_t s)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return -1;
	if (n->kind != K_DISCRETE || s >= (h_size_t)n->n_states)
		return fail(E_USAGE), -1;
	double *b = beliefs(n);
	return b ? (ok(), (float)b[s]) : -1;
}

/* Numbered nodes: the value of the first state where the cumulative belief reaches p; interval
 * nodes: the point where it reaches p, linear within the interval. */
API double h_node_get_quantile(void *node, double p)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return -1;
	if (n->kind != K_DISCRETE || (n->subtype != S_NUMBER && n->subtype != S_INTERVAL) || p < 0 || p > 1)
		return fail(E_USAGE), -1;
	double *b = beliefs(n), cumulative = 0;
	if (!b)
		return -1;
	ok();
	for (int s = 0; s < n->n_states; s++) {
		if (cumulative + b[s] >= p && b[s] > 0) {
			if (n->subtype == S_NUMBER)
				return n->values[s];
			return n->values[s] + (p - cumulative) / b[s] * (n->values[s + 1] - n->values[s]);
		}
		cumulative += b[s];
	}
	return n->values[n->subtype == S_NUMBER ? n->n_states - 1 : n->n_states];
}

int node_state(node_t *n, eval_ctx *ctx)
{
	for (int i = 0; ctx && i < ctx->n; i++)
		if (ctx->nodes[i] == n)
			return ctx->states[i];
	return n->selected;
}

static double state_value(node_t *n, int s)
{
	return n->subtype == S_INTERVAL ? (n->values[s] + n->values[s + 1]) / 2 : n->subtype == S_NUMBER ? n->values[s] : s;
}

static int function_value(node_t *n, int depth, value_t *out);

int node_eval(node_t *n, eval_ctx *ctx, value_t *out)
{
	out->label = NULL;
	if (n->o.dead)
		return fail(E_USAGE);
	if (n->category == C_FUNCTION && n->kind == K_OTHER)
		return function_value(n, ctx ? ctx->depth + 1 : 1, out);
	if (n->kind != K_DISCRETE)
		return fail(E_NO_VALUE);
	int s = node_state(n, ctx);
	if (s >= 0) {
		if (n->subtype == S_LABEL)
			out->label = n->labels[s] ? n->labels[s] : "";
		else
			out->num = state_value(n, s);
		return ok();
	}
	if (n->subtype == S_LABEL || !n->home->compiled || !n->home->jt->propagated || !n->belief)
		return fail(E_NO_VALUE);
	out->num = 0;
	for (s = 0; s < n->n_states; s++)
		out->num += n->belief[s] * state_value(n, s);
	return ok();
}

/* The model row is chosen by the states of the model nodes. */
static int function_value(node_t *n, int depth, value_t *out)
{
	model_t *m = n->model;
	if (depth > 64)
		return fail(E_CYCLIC_FUNCTIONAL_DEPENDENCY);
	if (!m || m->o.dead)
		return fail(E_NO_VALUE);
	h_size_t row = 0;
	int *states = xcalloc(m->nodes.n + 1, sizeof(int));
	for (int i = 0; i < m->nodes.n; i++) {
		node_t *k = m->nodes.v[i];
		states[i] = k->selected;
		if (states[i] < 0) {
			free(states);
			return fail(E_NO_VALUE);
		}
		row = row * k->n_states + states[i];
	}
	eval_ctx ctx = { (node_t **)m->nodes.v, states, m->nodes.n, depth };
	int status = h_model_get_size(m) > row && m->exprs[row] ? expr_eval(m->exprs[row], &ctx, out) : fail(E_NO_VALUE);
	free(states);
	if (!status && out->label)
		status = fail(E_INVALID_EXPRESSION);
	return status ? pending() : ok();
}

static node_t *function_node(void *node)
{
	node_t *n = check(node, T_NODE);
	if (n && (n->category != C_FUNCTION || n->kind != K_OTHER)) {
		fail(E_USAGE);
		return NULL;
	}
	return n;
}

/* A failure gives -1 with the error. */
API double h_node_get_value(void *node)
{
	node_t *n = function_node(node);
	value_t v = { 0, NULL };
	return n && !function_value(n, 1, &v) ? v.num : -1;
}

API double h_node_get_predicted_value(void *node, h_size_t time)
{
	return h_node_get_value(node);
}

API double h_node_get_sampled_value(void *node)
{
	return h_node_get_value(node);
}

/* The table of a utility node gets, for each configuration of its parents, the value of the
 * model's expression on the row of that configuration. */
API int h_node_generate_table(void *node)
{
	node_t *n = check(node, T_NODE);
	if (!n)
		return E_USAGE;
	if (n->category != C_UTILITY || !n->model || n->model->o.dead)
		return fail(E_USAGE);
	model_t *m = n->model;
	table_t *t = h_node_get_table(n);
	for (int i = 0; i < m->nodes.n; i++)
		if (list_find(&t->nodes, m->nodes.v[i]) < 0)
			return fail(E_USAGE);
	for (int i = 0; i < t->nodes.n; i++)
		if (((node_t *)t->nodes.v[i])->kind == K_DISCRETE && !((node_t *)t->nodes.v[i])->n_states)
			return fail(E_USAGE);
	int *states = xcalloc(t->nodes.n + 1, sizeof(int));
	eval_ctx ctx = { (node_t **)t->nodes.v, states, t->nodes.n, 0 };
	int status = E_NONE;
	h_model_get_size(m);
	for (h_size_t i = 0; i < t->size && !status; i++) {
		h_size_t rest = i, row = 0;
		for (int k = t->nodes.n - 1; k >= 0; k--) {
			node_t *p = t->nodes.v[k];
			int count = p->kind == K_DISCRETE ? p->n_states : 1;
			states[k] = rest % count;
			rest /= count;
		}
		for (int k = 0; k < m->nodes.n; k++)
			row = row * ((node_t *)m->nodes.v[k])->n_states + states[list_find(&t->nodes, m->nodes.v[k])];
		value_t v;
		if (!m->exprs[row])
			status = fail(E_INVALID_EXPRESSION);
		else if (!(status = expr_eval(m->exprs[row], &ctx, &v)) && v.label)
			status = fail(E_INVALID_EXPRESSION);
		else if (!status)
			t->data[i] = v.num;
	}
	free(states);
	if (status)
		return pending();
	n->home->tables_changed = 1;
	return ok();
}

static node_t *utility(void *node)
{
	node_t *n = check(node, T_NODE);
	if (n && n->category != C_UTILITY) {
		fail(E_USAGE);
		return NULL;
	}
	return n && propagated(n->home) ? NULL : n;
}

API float h_node_get_expected_utility(void *node, h_size_t s)
{
	node_t *n = utility(node);
	return n ? (ok(), (float)n->eu) : -1;
}

API float h_node_get_variance_of_utility(void *node)
{
	node_t *n = utility(node);
	return n ? (ok(), (float)n->eu_var) : -1;
}

API float h_node_get_min_utility(void *node)
{
	node_t *n = utility(node);
	return n ? (ok(), (float)n->eu_min) : -1;
}

API float h_node_get_max_utility(void *node)
{
	node_t *n = utility(node);
	return n ? (ok(), (float)n->eu_max) : -1;
}

API float h_node_get_sampled_utility(void *node)
{
	return h_node_get_expected_utility(node, 0);
}
