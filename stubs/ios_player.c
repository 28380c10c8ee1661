/* Plain stand-in for the iOS player binary, which is not here: the eight functions that
   src/TodayWidgetInterface.cs binds with DllImport("__Internal"). One in-memory table of
   key to text stands for the defaults that the Today widget reads. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

struct entry { char *key, *text; struct entry *next; };
static struct entry *table;

static struct entry *find(const char *key)
{
	struct entry *e = table;
	while (e && strcmp(e->key, key)) e = e->next;
	return e;
}

void _SetStringForKey(const char *key, const char *value)
{
	struct entry *e = find(key);
	if (!e) {
		e = calloc(1, sizeof *e);
		e->key = strdup(key);
		e->next = table;
		table = e;
	}
	free(e->text);
	e->text = value ? strdup(value) : NULL;
}

char *_GetStringForKey(const char *key)
{
	struct entry *e = find(key);
	return e && e->text ? strdup(e->text) : NULL;
}

void _SetDoubleForKey(const char *key, double value)
{
	char text[32];
	snprintf(text, sizeof text, "%g", value);
	_SetStringForKey(key, text);
}

void _SetTeamOneCountdown(double time) { _SetDoubleForKey("TeamOneCountdown", time); }
void _SetTeamTwoCountdown(double time) { _SetDoubleForKey("TeamTwoCountdown", time); }
void _SetTeamThreeCountdown(double time) { _SetDoubleForKey("TeamThreeCountdown", time); }
void _SetTicketCountdown(double timeUntilNewTicket) { _SetDoubleForKey("TicketCountdown", timeUntilNewTicket); }

void _SetBuildingUnitCountdown(double timeUntilUnitFinishes, const char *message)
{
	_SetDoubleForKey("BuildingUnitCountdown", timeUntilUnitFinishes);
	_SetStringForKey("BuildingUnitMessage", message);
}
