/*
 * Stand-in for SO.RpcClient.dll, the SiliconOptix warp processor's RPC client library that the core's RpcClientApi
 * calls through DllImport (built as libSO.RpcClient.so, which Mono loads for "SO.RpcClient.dll").
 * No processor is here: RpcOpen hands out a handle for the address and port asked for, the other calls succeed,
 * and RpcCallRemote answers the board-name query (index 63, byGetBoardName, asked by ProcessorInfoForm) with
 * "SO-STANDIN <address>:<port>" in the function's out parameters; other functions succeed and return nothing.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define RPC_MAX_PARAMS 10
#define BY_GET_BOARD_NAME 63

typedef struct { uint32_t dwType; union { int32_t i; uint32_t dw; void *vp; } v; } T_RPC_PARAM;
typedef struct { uint16_t u16Type, u16Index, u16ParamCount; T_RPC_PARAM Params[RPC_MAX_PARAMS]; } T_RPC_FUNC;
typedef struct { char addr[64]; uint16_t port; char board[96]; } RPC_HANDLE;

uint32_t RpcOpen(const char *szDevAddr, uint16_t wDevPort, const char *szRouterAddr, uint16_t wRouterPort, void **phRpc)
{
    RPC_HANDLE *h = calloc(1, sizeof(RPC_HANDLE));
    snprintf(h->addr, sizeof h->addr, "%s", szDevAddr ? szDevAddr : "");
    h->port = wDevPort;
    snprintf(h->board, sizeof h->board, "SO-STANDIN %s:%u", h->addr, (unsigned)wDevPort);
    *phRpc = h;
    return 0;
}

uint32_t RpcClose(void *hRpc) { free(hRpc); return 0; }
uint32_t RpcAttach(void *hDev, void **phRpc) { *phRpc = hDev; return 0; }
uint32_t RpcDetach(void *hRpc, void **phDev) { *phDev = hRpc; return 0; }
uint32_t RpcControl(void *hRpc, uint32_t dwArg, uint32_t dwVal) { return 0; }

uint32_t RpcCallRemote(void *hRpc, T_RPC_FUNC *pfn)
{
    RPC_HANDLE *h = hRpc;
    if (h == NULL || pfn == NULL)
        return 1;
    if (pfn->u16Index == BY_GET_BOARD_NAME)
    {
        pfn->Params[0].v.vp = h->board;
        pfn->Params[1].v.vp = h->board;
    }
    return 0;
}
