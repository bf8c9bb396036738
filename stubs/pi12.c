/*
 * Stand-in for Pi12.dll, the PI12 card's driver, which the program loads in its place under Mono.
 * It holds one card, whose four slots A to D the file named by PI12_CARD describes, a line each:
 * the module's code (RD02, RD01, ...), a space and its description; an empty line or NONE is an
 * empty slot, and with no such file there is no card. Each output write appends a line
 * "<slot> <module> <value in hex>" to the file named by PI12_OUTPUTS, or to standard error; the
 * RD01 inputs are the number, 0 to 255, held in the file named by PI12_INPUTS.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t carte, slot, value, intreg; } PI12_INT_PARAM;
typedef void (*PI12_INT_HANDLER)(PI12_INT_PARAM intParam);

/* Device.MODULE_Type, in its order */
static const char *types[] = { "NONE", "RA01", "RA02", "RA03", "RA04", "RD01", "RD02", "RD03", "RD04",
	"RD05", "RC01", "RM01", "RM02", "RT01", "RC03", "RC02", "RD06", "RA05" };
static char codes[4][256], descs[4][256];
static int present;
static uint8_t card; /* the defined handle; 0 while none is */
static PI12_INT_HANDLER handler;
static uint8_t inputs; /* the inputs read last */

static int valid(uint8_t hCard, int iSlot) {
	return card && hCard == card && iSlot >= 1 && iSlot <= 4;
}

int PI12_get_card_pos(uint32_t *aBusNum, uint32_t *aSlotNum, uint8_t *iCardsNum) {
	const char *path = getenv("PI12_CARD");
	FILE *f = path ? fopen(path, "r") : NULL;
	char line[300];

	present = f != NULL;
	*iCardsNum = present;
	if ( !f )
		return 1;
	for ( int i = 0; i < 4; i++ ) {
		strcpy(codes[i], "NONE");
		descs[i][0] = 0;
		if ( fgets(line, sizeof line, f) )
			sscanf(line, "%255s %255[^\r\n]", codes[i], descs[i]);
	}
	fclose(f);
	aBusNum[0] = 1;
	aSlotNum[0] = 4;
	return 1;
}

int PI12_define_card(uint32_t iBus, uint32_t iSlot, PI12_INT_HANDLER ISRfunc, uint8_t *hCard) {
	if ( !present || iBus != 1 || iSlot != 4 )
		return 0;
	handler = ISRfunc;
	*hCard = card = 1;
	return 1;
}

int PI12_undefine_card(uint8_t hCard) {
	if ( !card || hCard != card )
		return 0;
	card = 0;
	handler = NULL;
	return 1;
}

int PI12_type_is(uint8_t hCard, int iSlot, uint32_t *iType) {
	if ( !valid(hCard, iSlot) )
		return 0;
	for ( *iType = sizeof types / sizeof *types - 1; *iType > 0 && strcmp(types[*iType], codes[iSlot - 1]); --*iType )
		;
	return 1;
}

static int copy(uint8_t hCard, int iSlot, char texts[][256], char *aText, uint32_t iLen) {
	if ( !valid(hCard, iSlot) || iLen == 0 )
		return 0;
	snprintf(aText, iLen, "%s", texts[iSlot - 1]);
	return 1;
}

int PI12_name_is(uint8_t hCard, int iSlot, char *aName, uint32_t iLen) {
	return copy(hCard, iSlot, codes, aName, iLen);
}

int PI12_description_is(uint8_t hCard, int iSlot, char *aDesc, uint32_t iLen) {
	return copy(hCard, iSlot, descs, aDesc, iLen);
}

/* Reads the inputs; a change calls the interrupt handler once, as the card does. */
int PI12_RD01_entrees(uint8_t hCard, int iSlot, uint8_t *cVal8bit) {
	const char *path = getenv("PI12_INPUTS");
	FILE *f;
	unsigned value = 0;

	if ( !valid(hCard, iSlot) || strcmp(codes[iSlot - 1], "RD01") )
		return 0;
	if ( path && (f = fopen(path, "r")) ) {
		fscanf(f, "%u", &value); /* leaves 0 where the file holds no number */
		fclose(f);
	}
	*cVal8bit = value;
	if ( *cVal8bit != inputs && handler ) {
		PI12_INT_PARAM intParam = { card, iSlot, *cVal8bit, 0 };
		handler(intParam);
	}
	inputs = *cVal8bit;
	return 1;
}

static int write_outputs(uint8_t hCard, int iSlot, uint8_t cVal8bit, const char *module) {
	const char *path = getenv("PI12_OUTPUTS");
	FILE *f;

	if ( !valid(hCard, iSlot) || strcmp(codes[iSlot - 1], module) || !(f = path ? fopen(path, "a") : stderr) )
		return 0;
	fprintf(f, "%c %s %02X\n", 'A' + iSlot - 1, module, cVal8bit);
	if ( f != stderr )
		fclose(f);
	return 1;
}

int PI12_RD02_sorties(uint8_t hCard, int iSlot, uint8_t cVal8bit) { return write_outputs(hCard, iSlot, cVal8bit, "RD02"); }
int PI12_RD03_sorties(uint8_t hCard, int iSlot, uint8_t cVal8bit) { return write_outputs(hCard, iSlot, cVal8bit, "RD03"); }
int PI12_RD04_sorties(uint8_t hCard, int iSlot, uint8_t cVal8bit) { return write_outputs(hCard, iSlot, cVal8bit, "RD04"); }
int PI12_RD05_sorties(uint8_t hCard, int iSlot, uint8_t cVal8bit) { return write_outputs(hCard, iSlot, cVal8bit, "RD05"); }
