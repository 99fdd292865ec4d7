/*
 * Stand-in for the phone's Radio Interface Layer (Windows Mobile's ril.dll, a device).
 * Built to libril.so, which Mono loads for [DllImport("ril.dll")].
 *
 * RIL_GetCellTowerInfo reads the serving cell at each call from the text file that the
 * environment variable RIL_CELL names: whitespace-separated numbers in RILCELLTOWERINFO's order,
 * from dwMobileCountryCode on (mcc mnc lac cellid, then any of the other fields; missing ones are 0).
 * It hands the cell to the result callback with RIL_RESULT_OK, or, with no such file, answers
 * RIL_RESULT_ERROR.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>

#define RIL_RESULT_OK 0x00000001
#define RIL_RESULT_ERROR 0x00000003
#define E_FAIL ((int32_t)0x80004005)
#define CELL_FIELDS 17

typedef void (*RILRESULTCALLBACK)(uint32_t dwCode, int32_t hrCmdID, const void *lpData, uint32_t cbData, uint32_t dwParam);
typedef void (*RILNOTIFYCALLBACK)(uint32_t dwCode, const void *lpData, uint32_t cbData, uint32_t dwParam);

typedef struct {
    uint32_t cbSize;
    uint32_t dwParams;
    uint32_t fields[CELL_FIELDS];
} RILCELLTOWERINFO;

typedef struct {
    RILRESULTCALLBACK pfnResult;
    uint32_t dwParam;
    int32_t lastCmdID;
} RIL;

int32_t RIL_Initialize(uint32_t dwIndex, RILRESULTCALLBACK pfnResult, RILNOTIFYCALLBACK pfnNotify,
                       uint32_t dwNotificationClasses, uint32_t dwParam, RIL **lphRil)
{
    RIL *ril = calloc(1, sizeof(RIL));
    if (ril == NULL)
        return E_FAIL;
    ril->pfnResult = pfnResult;
    ril->dwParam = dwParam;
    *lphRil = ril;
    return 0;
}

int32_t RIL_GetCellTowerInfo(RIL *hRil)
{
    int32_t cmdID = ++hRil->lastCmdID;
    const char *path = getenv("RIL_CELL");
    FILE *file = path ? fopen(path, "r") : NULL;
    if (file == NULL) {
        uint32_t error = (uint32_t)E_FAIL;
        hRil->pfnResult(RIL_RESULT_ERROR, cmdID, &error, sizeof(error), hRil->dwParam);
        return cmdID;
    }

    RILCELLTOWERINFO info = { sizeof(RILCELLTOWERINFO), 0, { 0 } };
    unsigned long value;
    for (int i = 0; i < CELL_FIELDS && fscanf(file, "%lu", &value) == 1; i++) {
        info.fields[i] = (uint32_t)value;
        info.dwParams |= 1u << i;
    }
    fclose(file);
    hRil->pfnResult(RIL_RESULT_OK, cmdID, &info, sizeof(info), hRil->dwParam);
    return cmdID;
}

int32_t RIL_Deinitialize(RIL *hRil)
{
    free(hRil);
    return 0;
}
