/* Engine stand-in: object headers, lists and the native strings the managed side allocates. */
#include <stdlib.h>
#include <string.h>
#include "engine.h"

void *xcalloc(size_t n, size_t size)
{
	void *p = calloc(n ? n : 1, size ? size : 1);
	if (!p)
		abort();
	return p;
}

char *xstrdup(const char *s)
{
	return s ? strcpy(xcalloc(strlen(s) + 1, 1), s) : NULL;
}

void obj_init(void *p, int type)
{
	obj_t *o = p;
	o->type = type;
	o->index = -1;
}

void obj_set_backpointer(void *p, int index, delete_object_t del)
{
	obj_t *o = p;
	o->index = index;
	o->del = del;
}

void obj_kill(void *p)
{
	obj_t *o = p;
	if (!o || o->dead)
		return;
	o->dead = 1;
	if (o->index != -1 && o->del)
		o->del(o->index);
}

void *check(void *p, int type)
{
	obj_t *o = p;
	if (!o || o->dead || (o->type != type && !(type == T_DOMAIN && o->type == T_CLASS))) {
		fail(E_USAGE);
		return NULL;
	}
	return p;
}

void list_add(list_t *l, void *p)
{
	if (l->n + 2 > l->cap) {
		l->cap = l->cap ? 2 * l->cap : 8;
		l->v = realloc(l->v, l->cap * sizeof(void *));
		if (!l->v)
			abort();
	}
	l->v[l->n++] = p;
	l->v[l->n] = NULL;
}

int list_find(const list_t *l, const void *p)
{
	for (int i = 0; i < l->n; i++)
		if (l->v[i] == p)
			return i;
	return -1;
}

void list_remove(list_t *l, const void *p)
{
	int i = list_find(l, p);
	if (i < 0)
		return;
	memmove(l->v + i, l->v + i + 1, (l->n - i) * sizeof(void *));
	l->n--;
}

void list_clear(list_t *l)
{
	l->n = 0;
	if (l->v)
		l->v[0] = NULL;
}

void **list_items(list_t *l)
{
	if (!l->v) {
		list_add(l, NULL);
		l->n = 0;
	}
	return l->v;
}

API void *hcs_allocate_string(const char *s) { return xstrdup(s); }

API void hcs_free(void *s) { free(s); }
