/*
 * Stand-in for sec.dll, the virtual serial port service (a COM port redirected to a network host) that
 * DRATEREX.Application's VirtualSerialPort calls through DllImport. It keeps the connections it is asked to
 * create and their parameters' count, and answers success; it makes no serial port. Built by tests/run.sh
 * into out/sec.dll, which Mono loads for DllImport("sec.dll").
 */
#define MAX_CONNECTIONS 128

static int connected;
static int used[MAX_CONNECTIONS];
static int params[MAX_CONNECTIONS];
static int last_error;

static int valid(int id) { return id >= 0 && id < MAX_CONNECTIONS && used[id]; }
static int fail(int code) { last_error = code; return 0; }

int sec_GetLastError(void) { return last_error; }
int sec_ConnectService(void *host) { (void)host; connected = 1; return 1; }
int sec_DisconnectService(void) { connected = 0; return 1; }

int sec_CreateConnection(int type, int *id)
{
    (void)type;
    if (!connected) return fail(1);
    for (int i = 0; i < MAX_CONNECTIONS; i++)
        if (!used[i]) { used[i] = 1; params[i] = 0; *id = i; return 1; }
    return fail(2);
}

int sec_DeleteConnection(int id)
{
    if (!connected || !valid(id)) return fail(3);
    used[id] = 0;
    return 1;
}

int sec_DeleteAllConnections(void)
{
    if (!connected) return fail(1);
    for (int i = 0; i < MAX_CONNECTIONS; i++) used[i] = 0;
    return 1;
}

int sec_SetParam(int id, void *tag, void *val)
{
    (void)tag; (void)val;
    if (!connected || !valid(id)) return fail(3);
    params[id]++;
    return 1;
}

int sec_GetParam(int id, void *tag, void *val) { (void)tag; (void)val; return connected && valid(id) ? 1 : fail(3); }
int sec_AddConnectionService(int id) { return connected && valid(id) && params[id] > 0 ? 1 : fail(4); }
int sec_UpdateConnectionStatus(int id) { return connected && valid(id) ? 1 : fail(3); }
int sec_ApplyConnection(int id) { return connected && valid(id) ? 1 : fail(3); }
int sec_GetConnectionsList(void *ids) { (void)ids; return connected ? 1 : fail(1); }
