/*
 * STAND-IN for the motion controller and its native driver library (libDravoRioSnet).
 * The real controller is a device that can't be had here; this library exports every eSnet*
 * function that DravoRio declares and keeps the controller's state in memory, per net id that
 * was connected. It opens no network connection. Written from DravoRio's call sites and the
 * enums and comments in SnetDevice.TypesEcat.cs.
 *
 * A 1 ms tick thread runs the moves (linear in time), homing, repeat moves, captures, the
 * motion monitor, firmware progress and interrupt events.
 *
 * Test jig wiring (what Form_Qc's IO tests expect):
 *  - pulse-ex output port 0 drives input ports 0 and 1; port 1 drives input port 2 and the
 *    high nibble of input port 3; port 2 (4 bits) drives the low nibble of input port 3.
 *  - pulse user output point p of a port drives that port's input points p*8+3 and p*8+7.
 *  - remote IO module 0 output points axis*3+0, +1, +2 drive that axis's -limit, +limit and
 *    origin sensor (GetAxisIo); servo ready is 1, servo on follows the servo.
 */
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define API __attribute__((visibility("default"))) int

enum {
    Success = 0, NotConnected = 1, InvalidArgument = 8, TimeOut = 14, NotSupported = 200,
    MoveInvalidAxis = 1001, MoveAxisAlarm = 1002, MoveAxisMoving = 1003, MoveInvalidVelocity = 1004,
    InterpolationAxisNumber = 1107, ContinuousOverIndex = 1202, DNCContiRun = 1253, OverrideAxisNumber = 1301,
    OverrideAxisNotBusy = 1302, PtpMoveIndexFault = 2203, InterruptEventInvalidTableIndex = 4022,
    CommonParameterIndexError = 20002, EcatInvalidNodeIndex = 100002
};
enum { MotionDone = 1, ServoReady = 2, ServoOn = 4, MotionFault = 8, ProfileDone = 16,
       MoveDirection = 64, InpositionDone = 128, HardwareLimitPlus = 256, HardwareLimitMinus = 512 };
enum { Scurve = 1000, Trapezoidal = 1001, Velocity = 1002, ScurveIo = 1003, TrapezoidalIo = 1004, VelocityIo = 1005 };

#define NETS 256
#define AXES 32
#define PARAMS 1000
#define CONTI_MAX 256
#define RIO_MODULES 16
#define RIO_POINTS 64
#define ECAT_SLAVES 4
#define TABLES 64
#define MONITOR_MAX 20000   /* ints the motion monitor's buffer holds */
#define FW_FILE_MAX (64 * 1024 * 1024)

typedef struct { int id, jerk, accel, decel, velocity, position; } MOVE_COMPONENT;
typedef struct { int id, jerk_acc, jerk_dec, accel, decel, velocity, position, stop_condition; } MOVE_COMPONENT_EX;
typedef struct { int oneshot, axis_index, axis_type, input_channel, input_type, input_port, input_point, input_active; } InterruptEventTableInfo;
typedef void (*InterruptEventHandler)(int table_index);

typedef struct {
    int servo, alarm, relative, loopback;
    double cmd, act;          /* command and actual position */
    /* motion: 0 none, 1 to target, 2 velocity (until a stop) */
    int mode, dir;
    double target, vel;
    int last_event;           /* 1 motion done, 3 slow stop, 4 emergency stop (InterruptEventAxisType) */
    int stopped;              /* a stop ended a motion since the last tick */
    /* homing */
    int homing, home_rate, home_done, home_event, home_steps;
    double home_from; long long home_t0;
    /* repeat */
    int repeat, repeat_phase, repeat_vel, repeat_pos0, repeat_pos1, repeat_dwell, repeat_endless;
    long long repeat_t0;
} axis_t;

/* a queued step: up to four axes that reach their targets together, or a dwell */
typedef struct { int count, axes[4], vel, dwell; double targets[4]; } conti_step_t;

typedef struct {
    int enable, encoder_axis, port, point;
    int run, set_count, count, state;   /* status state: 0 off, 1 enabled, 2 capturing, 3 done */
    long long next;
    int rising[1024], falling[1024];
} capture_t;

typedef struct {
    int connected;
    int comm_timeout, comm_retry;
    axis_t ax[AXES];
    int param[PARAMS][AXES];
    int common[PARAMS];
    /* continuous jobs */
    int conti_making, conti_count, conti_running, conti_step, conti_ch;
    long long conti_t0;
    conti_step_t conti[CONTI_MAX];
    int dnc_run;
    /* IO */
    int mcb_out[1];
    int pulse_out[4];
    int pulse_user_out[AXES];
    int rio_mode[RIO_MODULES], rio_good[RIO_MODULES];
    unsigned char rio_out[RIO_MODULES][RIO_POINTS];
    int ecat_state;
    int ecat_out[ECAT_SLAVES][16];
    /* triggers */
    int trigger_run, cyclic_run, interpol_run, rtex_trigger_run;
    int trigger_abs_state[16];
    /* captures: encoder channels, fieldbus and RTEX per axis */
    capture_t cap[4], fcap[AXES], rcap[AXES];
    /* interrupt events */
    int ie_enable;
    int ie_table_enable[TABLES], ie_wait[TABLES], ie_fired[TABLES];
    InterruptEventTableInfo ie_info[TABLES];
    InterruptEventHandler ie_handler;
    /* firmware: 0 os download, 1 os verify, 2 fpga download, 3 fpga verify */
    int fw_percent[4], fw_result[4], fw_run[4], fw_size[2];
    unsigned char *fw_image[2];
    /* motion monitor */
    int mon_axis, mon_count, mon_max, mon_scale, mon_run;
    long long mon_next;
    int mon_data[MONITOR_MAX];
    /* ptp */
    int ptp_busy[16];
    int ptp_axes[16][4];
} net_t;

static net_t *nets[NETS];
static pthread_mutex_t mtx = PTHREAD_MUTEX_INITIALIZER;
static pthread_t tick_thread;
static int tick_started;

static long long now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (long long)ts.tv_sec * 1000 + ts.tv_nsec / 1000000;
}

static net_t *get_net(int net)
{
    if (net < 0 || net >= NETS || !nets[net] || !nets[net]->connected) return NULL;
    return nets[net];
}

#define LOCK pthread_mutex_lock(&mtx)
#define UNLOCK pthread_mutex_unlock(&mtx)
/* every call but the connects: lock, find the connected net */
#define BEGIN net_t *n; LOCK; n = get_net(net); if (!n) { UNLOCK; return NotConnected; }
#define END(r) do { int _r = (r); UNLOCK; return _r; } while (0)
#define AXIS(a) if ((a) < 0 || (a) >= AXES) END(MoveInvalidAxis)

/* ---------------------------------------------------------------- kept settings
 * What a setter stores its getter returns: values kept per net under the setting's name and
 * its key arguments (axis, channel, node ...). */
typedef struct kv { struct kv *next; net_t *owner; char name[48]; int nkeys, keys[4], nvals, vals[16]; } kv_t;
static kv_t *kv_head;

static kv_t *kv_find(net_t *n, const char *name, const int *keys, int nkeys, int create)
{
    for (kv_t *e = kv_head; e; e = e->next)
        if (e->owner == n && e->nkeys == nkeys && !strcmp(e->name, name) && !memcmp(e->keys, keys, nkeys * sizeof(int))) return e;
    if (!create) return NULL;
    kv_t *e = calloc(1, sizeof *e);
    e->owner = n; snprintf(e->name, sizeof e->name, "%s", name);
    e->nkeys = nkeys; memcpy(e->keys, keys, nkeys * sizeof(int));
    e->next = kv_head; kv_head = e;
    return e;
}
static void kv_put(net_t *n, const char *name, const int *keys, int nkeys, const int *vals, int nvals)
{
    kv_t *e = kv_find(n, name, keys, nkeys, 1);
    e->nvals = nvals; memcpy(e->vals, vals, nvals * sizeof(int));
}
static void kv_get(net_t *n, const char *name, const int *keys, int nkeys, int *vals, int nvals)
{
    kv_t *e = kv_find(n, name, keys, nkeys, 0);
    for (int i = 0; i < nvals; i++) vals[i] = e && i < e->nvals ? e->vals[i] : 0;
}

static int moving(axis_t *x) { return x->mode != 0 || x->homing || x->repeat; }

static void stop_axis(axis_t *x, int event)
{
    x->stopped |= moving(x);
    x->mode = 0; x->homing = 0; x->repeat = 0;
    x->last_event = event;
}

static void set_target(axis_t *x, double target, double vel)
{
    x->target = target; x->vel = fabs(vel);
    x->dir = target >= x->cmd ? 1 : -1;
    x->mode = 1;
}

/* several axes reach their end points together: the longest travel sets the time */
static void move_together(net_t *n, int count, const int *axes, const double *targets, double vel)
{
    double longest = 0;
    for (int i = 0; i < count; i++) {
        double d = fabs(targets[i] - n->ax[axes[i]].cmd);
        if (d > longest) longest = d;
    }
    for (int i = 0; i < count; i++) {
        axis_t *x = &n->ax[axes[i]];
        double d = fabs(targets[i] - x->cmd);
        set_target(x, targets[i], longest > 0 ? vel * d / longest : vel);
        if (d == 0) { x->mode = 0; x->last_event = 1; }
    }
}

static int check_axes(net_t *n, int count, const int *axes)
{
    for (int i = 0; i < count; i++) {
        if (axes[i] < 0 || axes[i] >= AXES) return InterpolationAxisNumber;
        if (n->ax[axes[i]].alarm) return MoveAxisAlarm;
        if (moving(&n->ax[axes[i]])) return MoveAxisMoving;
    }
    return Success;
}

static int status_bits(net_t *n, int a)
{
    axis_t *x = &n->ax[a];
    int s = ServoReady;
    if (!moving(x)) s |= MotionDone | ProfileDone | InpositionDone;
    else if (x->dir > 0) s |= MoveDirection;
    if (x->servo) s |= ServoOn;
    if (x->alarm) s |= MotionFault;
    if (a * 3 + 1 < RIO_POINTS) {
        if (n->rio_out[0][a * 3]) s |= HardwareLimitMinus;
        if (n->rio_out[0][a * 3 + 1]) s |= HardwareLimitPlus;
    }
    return s;
}

static void advance(axis_t *x, double dt)
{
    double step;
    if (x->mode == 1) {
        step = x->vel * dt / 1000.0;
        double left = fabs(x->target - x->cmd);
        if (step >= left || x->vel <= 0) {
            x->act += x->target - x->cmd; x->cmd = x->target;
            x->mode = 0; x->last_event = 1;
        } else {
            x->cmd += x->dir * step; x->act += x->dir * step;
        }
    } else if (x->mode == 2) {
        step = x->dir * x->vel * dt / 1000.0;
        x->cmd += step; x->act += step;
    }
}

static void tick_capture(net_t *n, capture_t *c, int axis, long long t)
{
    if (!c->run || c->state == 3) return;
    if (t < c->next) return;
    c->next = t + 100;
    if (axis < 0 || axis >= AXES || c->count >= c->set_count || c->count >= 1024) { c->state = 3; return; }
    c->rising[c->count] = (int)lround(n->ax[axis].act);
    c->falling[c->count] = (int)lround(n->ax[axis].act);
    c->count++;
    if (c->count >= c->set_count) c->state = 3;
}

static void conti_run_step(net_t *n, long long t)
{
    conti_step_t *c = &n->conti[n->conti_step];
    n->conti_t0 = t;
    if (c->count) move_together(n, c->count, c->axes, c->targets, c->vel);
}

static void tick_net(net_t *n, long long t, double dt, int *fire, int *fire_count)
{
    for (int a = 0; a < AXES; a++) {
        axis_t *x = &n->ax[a];
        int was_moving = moving(x), stopped = x->stopped;
        x->stopped = 0;
        advance(x, dt);
        if (x->homing) {
            int rate = (int)((t - x->home_t0) / 10);   /* one second from start to home */
            if (rate >= 100) {
                x->act += -x->cmd; x->cmd = 0;
                x->homing = 0; x->home_rate = 100; x->home_done = 1; x->home_event = 1;
                x->last_event = 1;
            } else {
                x->home_rate = rate;
                double p = x->home_from * (100 - rate) / 100.0;
                x->act += p - x->cmd; x->cmd = p;
            }
        }
        if (x->repeat && x->mode == 0) {
            /* phases: 0 to pos1, 1 dwell, 2 to pos0, 3 dwell */
            if (x->repeat_phase == 0 || x->repeat_phase == 2) {
                x->repeat_phase++; x->repeat_t0 = t;
            } else if (t - x->repeat_t0 >= x->repeat_dwell) {
                if (x->repeat_phase == 3 && !x->repeat_endless) { x->repeat = 0; x->last_event = 1; }
                else {
                    x->repeat_phase = (x->repeat_phase + 1) % 4;
                    set_target(x, x->repeat_phase == 0 ? x->repeat_pos1 : x->repeat_pos0, x->repeat_vel);
                }
            }
        }
        if (stopped || (was_moving && !moving(x))) {
            for (int i = 0; i < TABLES; i++)
                if (n->ie_enable && n->ie_table_enable[i] && n->ie_info[i].axis_index == a &&
                    n->ie_info[i].axis_type == x->last_event) {
                    n->ie_fired[i] = 1;
                    if (n->ie_info[i].oneshot) n->ie_table_enable[i] = 0;
                    if (*fire_count < TABLES) fire[(*fire_count)++] = i;
                }
        }
    }
    for (int i = 0; i < 4; i++) tick_capture(n, &n->cap[i], n->cap[i].encoder_axis, t);
    for (int a = 0; a < AXES; a++) { tick_capture(n, &n->fcap[a], a, t); tick_capture(n, &n->rcap[a], a, t); }
    if (n->mon_run && t >= n->mon_next) {
        axis_t *x = &n->ax[n->mon_axis];
        if (n->mon_count + 4 <= n->mon_max) {
            float f = (float)x->cmd;
            memcpy(&n->mon_data[n->mon_count], &f, sizeof f);
            n->mon_data[n->mon_count + 1] = (int)lround(x->act);
            n->mon_data[n->mon_count + 2] = x->mode == 0;
            n->mon_data[n->mon_count + 3] = !moving(x);
            n->mon_count += 4;
        }
        if (n->mon_count + 4 > n->mon_max) n->mon_run = 0;
        n->mon_next = t + n->mon_scale;
    }
    for (int k = 0; k < 4; k++)
        if (n->fw_run[k]) {
            n->fw_percent[k] += 2;
            if (n->fw_percent[k] >= 100) { n->fw_percent[k] = 100; n->fw_run[k] = 0; }
        }
    if (n->conti_running) {
        conti_step_t *c = &n->conti[n->conti_step];
        int busy = c->count == 0 && t - n->conti_t0 < c->dwell;
        for (int i = 0; i < c->count; i++) if (moving(&n->ax[c->axes[i]])) busy = 1;
        if (!busy) {
            if (++n->conti_step >= n->conti_count) { n->conti_running = 0; n->conti_step = n->conti_count; }
            else conti_run_step(n, t);
        }
    }
    for (int p = 0; p < 16; p++)
        if (n->ptp_busy[p]) {
            int busy = 0;
            for (int k = 0; k < 4; k++)
                if (n->ptp_axes[p][k] >= 0 && moving(&n->ax[n->ptp_axes[p][k]])) busy = 1;
            n->ptp_busy[p] = busy;
        }
}

/* the handler runs on a thread of its own that ends with it, so that the runtime which
 * attaches it to call the handler does not wait for it at exit */
typedef struct { InterruptEventHandler handler; int index; } event_call_t;

static void *event_main(void *arg)
{
    event_call_t call = *(event_call_t *)arg;
    free(arg);
    call.handler(call.index);
    return NULL;
}

static void fire_event(InterruptEventHandler handler, int index)
{
    pthread_t t;
    pthread_attr_t attr;
    event_call_t *call = malloc(sizeof *call);
    call->handler = handler; call->index = index;
    pthread_attr_init(&attr);
    pthread_attr_setdetachstate(&attr, PTHREAD_CREATE_DETACHED);
    if (pthread_create(&t, &attr, event_main, call)) free(call);
    pthread_attr_destroy(&attr);
}

static void *tick_main(void *arg)
{
    long long last = now_ms();
    (void)arg;
    for (;;) {
        usleep(1000);
        long long t = now_ms();
        int fire[NETS][8], count[NETS];
        InterruptEventHandler handler[NETS];
        LOCK;
        for (int i = 0; i < NETS; i++) {
            int all[TABLES]; int c = 0;
            count[i] = 0; handler[i] = NULL;
            if (!nets[i] || !nets[i]->connected) continue;
            tick_net(nets[i], t, (double)(t - last), all, &c);
            for (int k = 0; k < c && k < 8; k++) fire[i][k] = all[k];
            count[i] = c < 8 ? c : 8;
            handler[i] = nets[i]->ie_handler;
        }
        UNLOCK;
        for (int i = 0; i < NETS; i++)
            for (int k = 0; k < count[i]; k++)
                if (handler[i]) fire_event(handler[i], fire[i][k]);
        last = t;
    }
    return NULL;
}

static int do_connect(int net)
{
    if (net < 0 || net >= NETS) return InvalidArgument;
    LOCK;
    if (!nets[net]) {
        nets[net] = calloc(1, sizeof(net_t));
        nets[net]->comm_timeout = 100; nets[net]->comm_retry = 3;
        nets[net]->ecat_state = 8;
    }
    nets[net]->connected = 1;
    if (!tick_started) { tick_started = 1; pthread_create(&tick_thread, NULL, tick_main, NULL); }
    UNLOCK;
    return Success;
}

/* ---------------------------------------------------------------- connection */
API eSnetConnect(int net, int reconnect) { (void)reconnect; return do_connect(net); }
API eSnetConnectEx(int ip1, int ip2, int ip3, int ip4, int reconnect) { (void)ip1; (void)ip2; (void)ip3; (void)reconnect; return do_connect(ip4); }
API eSnetConnectToTcp(int net, int reconnect) { (void)reconnect; return do_connect(net); }
API eSnetConnectToTcpEx(int ip1, int ip2, int ip3, int ip4, int reconnect) { (void)ip1; (void)ip2; (void)ip3; (void)reconnect; return do_connect(ip4); }
API eSnetDisconnect(int net) { BEGIN; n->connected = 0; END(Success); }
API eSnetGetApiVersion(int net, int *v) { BEGIN; *v = 10203; END(Success); }
API eSnetGetOsVersion(int net, int *v, int *device_id) { BEGIN; *v = 3260; *device_id = 10; END(Success); }
API eSnetGetFpgaVersion(int net, int *v) { BEGIN; *v = 1105; END(Success); }
API eSnetGetMaxAxisCount(int net, int *count) { BEGIN; *count = AXES; END(Success); }
API eSnetCheckCommunicationTime(int net, int *t) { BEGIN; *t = 1; END(Success); }
API eSnetSetCommunicationConfig(int net, int time_out, int retry) { BEGIN; n->comm_timeout = time_out; n->comm_retry = retry; END(Success); }
API eSnetGetCommunicationConfig(int net, int *time_out, int *retry) { BEGIN; *time_out = n->comm_timeout; *retry = n->comm_retry; END(Success); }

/* ---------------------------------------------------------------- axis state */
API eSnetSetServoOn(int net, int axis, int enable) { BEGIN; AXIS(axis); n->ax[axis].servo = enable != 0; if (!enable) stop_axis(&n->ax[axis], 3); END(Success); }
API eSnetGetServoOn(int net, int axis, int *enable) { BEGIN; AXIS(axis); *enable = n->ax[axis].servo; END(Success); }
API eSnetSetServoAlarmClear(int net, int axis, int on_off, int on_time) { BEGIN; AXIS(axis); (void)on_time; if (on_off) n->ax[axis].alarm = 0; END(Success); }
API eSnetSetServoAlarmClearAll(int net, int on_off, int on_time) { BEGIN; (void)on_time; for (int a = 0; a < AXES; a++) if (on_off) n->ax[a].alarm = 0; END(Success); }
API eSnetReset(int net, int axis) { BEGIN; AXIS(axis); stop_axis(&n->ax[axis], 4); n->ax[axis].alarm = 0; END(Success); }
API eSnetResetAll(int net) { BEGIN; for (int a = 0; a < AXES; a++) { stop_axis(&n->ax[a], 4); n->ax[a].alarm = 0; } END(Success); }
API eSnetGetAxisStatus(int net, int axis, int *value) { BEGIN; AXIS(axis); *value = status_bits(n, axis); END(Success); }
API eSnetGetAxisSignalStatus(int net, int axis, int *value) { BEGIN; AXIS(axis); *value = status_bits(n, axis); END(Success); }
API eSnetGetMotionDone(int net, int axis, int *done) { BEGIN; AXIS(axis); *done = !moving(&n->ax[axis]); END(Success); }
API eSnetGetPositionStatus(int net, int axis, int *error) { BEGIN; AXIS(axis); *error = (int)lround(n->ax[axis].cmd - n->ax[axis].act); END(Success); }
API eSnetGetErrorCode(int net, int *axis, int *code)
{
    BEGIN;
    *axis = -1; *code = 0;
    for (int a = 0; a < AXES; a++) if (n->ax[a].alarm) { *axis = a; *code = 101; break; }
    END(Success);
}
API eSnetGetAxisIo(int net, int axis, int *lim_minus, int *lim_plus, int *origin, int *sv_alarm, int *sv_ready, int *sv_on)
{
    BEGIN; AXIS(axis);
    int p = axis * 3;
    *lim_minus = p < RIO_POINTS ? n->rio_out[0][p] : 0;
    *lim_plus = p + 1 < RIO_POINTS ? n->rio_out[0][p + 1] : 0;
    *origin = p + 2 < RIO_POINTS ? n->rio_out[0][p + 2] : 0;
    *sv_alarm = n->ax[axis].alarm; *sv_ready = 1; *sv_on = n->ax[axis].servo;
    END(Success);
}
API eSnetGetLimitStatus(int net, int axis, int *value)
{
    BEGIN; AXIS(axis);
    int p = axis * 3;
    *value = (p < RIO_POINTS && n->rio_out[0][p] ? 1 : 0) | (p + 1 < RIO_POINTS && n->rio_out[0][p + 1] ? 2 : 0);
    END(Success);
}
API eSnetGetCommandPosition(int net, int axis, int *pos) { BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].cmd); END(Success); }
API eSnetGetActualPosition(int net, int axis, int *pos) { BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].act); END(Success); }
API eSnetSetCommandPosition(int net, int axis, int pos) { BEGIN; AXIS(axis); n->ax[axis].cmd = pos; END(Success); }
API eSnetSetActualPosition(int net, int axis, int pos) { BEGIN; AXIS(axis); n->ax[axis].act = pos; END(Success); }
API eSnetGetTargetPosition(int net, int axis, int *pos) { BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].mode == 1 ? n->ax[axis].target : n->ax[axis].cmd); END(Success); }
API eSnetSetHomePosition(int net, int axis, int pos) { BEGIN; AXIS(axis); n->ax[axis].cmd = n->ax[axis].act = pos; END(Success); }
API eSnetGetPosition(int net, int count, int *cmd, int *act)
{
    BEGIN;
    if (count < 0 || count > AXES) END(InvalidArgument);
    for (int a = 0; a < count; a++) { cmd[a] = (int)lround(n->ax[a].cmd); act[a] = (int)lround(n->ax[a].act); }
    END(Success);
}
API eSnetGetCommandVelocity(int net, int axis, int unit, int *vel)
{
    BEGIN; AXIS(axis); (void)unit;
    *vel = n->ax[axis].mode ? n->ax[axis].dir * (int)lround(n->ax[axis].vel) : 0;
    END(Success);
}
API eSnetSetAbsRelMode(int net, int axis, int relative) { BEGIN; AXIS(axis); n->ax[axis].relative = relative; END(Success); }
API eSnetGetAbsRelMode(int net, int axis, int *relative) { BEGIN; AXIS(axis); *relative = n->ax[axis].relative; END(Success); }
API eSnetSetLoopback(int net, int axis, int loopback) { BEGIN; AXIS(axis); n->ax[axis].loopback = loopback; END(Success); }
API eSnetGetLoopback(int net, int axis, int *loopback) { BEGIN; AXIS(axis); *loopback = n->ax[axis].loopback; END(Success); }

/* ---------------------------------------------------------------- moves */
static int conti_add(net_t *n, int count, const int *axes, const double *targets, int vel, int dwell)
{
    if (n->conti_count >= CONTI_MAX) return ContinuousOverIndex;
    conti_step_t *s = &n->conti[n->conti_count++];
    s->count = count; s->vel = vel; s->dwell = dwell;
    for (int i = 0; i < count; i++) { s->axes[i] = axes[i]; s->targets[i] = targets[i]; }
    return Success;
}

static int start_move(net_t *n, int axis, int move_type, int relative, double vel, int position)
{
    if (axis < 0 || axis >= AXES) return MoveInvalidAxis;
    if (n->conti_making && move_type != Velocity && move_type != VelocityIo) {
        double t = position;
        return vel <= 0 ? MoveInvalidVelocity : conti_add(n, 1, &axis, &t, (int)vel, 0);
    }
    axis_t *x = &n->ax[axis];
    if (x->alarm) return MoveAxisAlarm;
    if (moving(x)) return MoveAxisMoving;
    if (vel <= 0) return MoveInvalidVelocity;
    if (move_type == Velocity || move_type == VelocityIo) {
        x->mode = 2; x->vel = vel; x->dir = position < 0 ? -1 : 1;
        return Success;
    }
    set_target(x, relative ? x->cmd + position : position, vel);
    if (x->target == x->cmd) { x->mode = 0; x->last_event = 1; }
    return Success;
}

API eSnetMoveSingle(int net, int axis, int move_type, MOVE_COMPONENT *d)
{ BEGIN; END(start_move(n, axis, move_type, axis >= 0 && axis < AXES && n->ax[axis].relative, d->velocity, d->position)); }
API eSnetMove(int net, int axis, int move_type, MOVE_COMPONENT_EX *d)
{ BEGIN; END(start_move(n, axis, move_type, axis >= 0 && axis < AXES && n->ax[axis].relative, d->velocity, d->position)); }
API eSnetMoveSingleEx(int net, int axis, int move_type, int vel, int acc, int dec, int jerk, int pos)
{ BEGIN; (void)acc; (void)dec; (void)jerk; END(start_move(n, axis, move_type, axis >= 0 && axis < AXES && n->ax[axis].relative, vel, pos)); }
API eSnetMoveEx(int net, int axis, int relative, int option, int profile, int vel, int acc, int dec, int jacc, int jdec, int pos)
{ BEGIN; (void)option; (void)profile; (void)acc; (void)dec; (void)jacc; (void)jdec; END(start_move(n, axis, Scurve, relative, vel, pos)); }
API eSnetMoveSingleExIo(int net, int axis, int move_type, int vel, int acc, int dec, int jerk, int direction, int port, int point, int area, int edge)
{ BEGIN; (void)move_type; (void)acc; (void)dec; (void)jerk; (void)port; (void)point; (void)area; (void)edge; END(start_move(n, axis, Velocity, 0, vel, direction)); }
API eSnetMoveSingleExJog(int net, int axis, int vel, int acc, int dec, int jerk, int direction)
{ BEGIN; (void)acc; (void)dec; (void)jerk; END(start_move(n, axis, Velocity, 0, vel, direction)); }
API eSnetMoveVelocityAd(int net, int axis, int vel, int acc, int dec, int direction, int ad_index, int ad_value)
{ BEGIN; (void)acc; (void)dec; (void)ad_index; (void)ad_value; END(start_move(n, axis, Velocity, 0, vel, direction)); }
API eSnetMovePositionAd(int net, int axis, int vel, int acc, int dec, int jerk, int pos, int ad_index, int ad_value)
{ BEGIN; (void)acc; (void)dec; (void)jerk; (void)ad_index; (void)ad_value; END(start_move(n, axis, Scurve, n->ax[axis < 0 || axis >= AXES ? 0 : axis].relative, vel, pos)); }
API eSnetRtexMoveAxisUntilTrqLimit(int net, int axis, int pos, int vel, int acc, int dec, int jerk, int time)
{ BEGIN; (void)acc; (void)dec; (void)jerk; (void)time; END(start_move(n, axis, Scurve, 0, vel, pos)); }
API eSnetRtexGetStatusMoveUntilTrqLimit(int net, int axis, int *status) { BEGIN; AXIS(axis); *status = moving(&n->ax[axis]) ? 1 : 0; END(Success); }
API eSnetRtexSetTrqLimitAndMove(int net, int axis, int trq1, int trq2, int time, int pos1, int pos2, int vel1, int vel2, int acc, int dec, int jerk)
{ BEGIN; (void)trq1; (void)trq2; (void)time; (void)pos1; (void)vel1; (void)acc; (void)dec; (void)jerk; END(start_move(n, axis, Scurve, 0, vel2, pos2)); }
API eSnetRtexGetStatusTrqLimitAndMove(int net, int axis, int *step, int *status)
{ BEGIN; AXIS(axis); *status = moving(&n->ax[axis]) ? 1 : 0; *step = *status ? 1 : 2; END(Success); }
API eSnetRtexResetTrqLimitAndMove(int net, int axis) { BEGIN; AXIS(axis); stop_axis(&n->ax[axis], 4); END(Success); }
API eSnetSoftLandingMovePos(int net, int axis, int vel, int acc, int dec, int jerk, int target, int ovr_pos, int ovr_vel, int ovr_accdec, int trq, int hold)
{ BEGIN; (void)acc; (void)dec; (void)jerk; (void)ovr_pos; (void)ovr_vel; (void)ovr_accdec; (void)trq; (void)hold; END(start_move(n, axis, Scurve, 0, vel, target)); }
API eSnetGetSoftLandingMovePos(int net, int axis, int *status) { BEGIN; AXIS(axis); *status = moving(&n->ax[axis]) ? 1 : 0; END(Success); }

API eSnetMoveMultiAxis(int net, int count, int *axes, int *types, int *vel, int *acc, int *dec, int *jacc, int *jdec, int *pos)
{
    BEGIN;
    (void)acc; (void)dec; (void)jacc; (void)jdec;
    if (count < 1 || count > AXES) END(InvalidArgument);
    int r = check_axes(n, count, axes);
    if (r) END(r);
    for (int i = 0; i < count; i++) if (vel[i] <= 0) END(MoveInvalidVelocity);
    for (int i = 0; i < count; i++) start_move(n, axes[i], types[i], n->ax[axes[i]].relative, vel[i], pos[i]);
    END(Success);
}

static int interpolate(net_t *n, int count, int *axes, double *targets, int vel)
{
    if (n->conti_making && count <= 4) {
        for (int i = 0; i < count; i++) if (axes[i] < 0 || axes[i] >= AXES) return InterpolationAxisNumber;
        return vel <= 0 ? MoveInvalidVelocity : conti_add(n, count, axes, targets, vel, 0);
    }
    int r = check_axes(n, count, axes);
    if (r) return r;
    if (vel <= 0) return MoveInvalidVelocity;
    move_together(n, count, axes, targets, vel);
    return Success;
}

API eSnetMoveLine(int net, int a0, int a1, int a2, int a3, int p0, int p1, int p2, int p3, int vel, int acc, int dec, int jacc, int jdec)
{
    BEGIN; (void)acc; (void)dec; (void)jacc; (void)jdec;
    int axes[4] = { a0, a1, a2, a3 }; double t[4] = { p0, p1, p2, p3 }; int c = 0;
    for (int i = 0; i < 4; i++) if (axes[i] >= 0) { axes[c] = axes[i]; t[c] = t[i]; c++; }
    END(interpolate(n, c, axes, t, vel));
}
API eSnetMoveLineMultiAxis(int net, int count, int *axes, int *pos, int vel, int acc, int dec, int jacc, int jdec)
{
    BEGIN; (void)acc; (void)dec; (void)jacc; (void)jdec;
    if (count < 1 || count > AXES) END(InvalidArgument);
    double t[AXES];
    for (int i = 0; i < count; i++) t[i] = pos[i];
    END(interpolate(n, count, axes, t, vel));
}
/* rotate the axes' current point about the centre by angle degrees */
static void rotate(net_t *n, int a0, int a1, int cx, int cy, double angle, double *x, double *y)
{
    double rx = n->ax[a0].cmd - cx, ry = n->ax[a1].cmd - cy, r = angle * M_PI / 180.0;
    *x = cx + rx * cos(r) - ry * sin(r);
    *y = cy + rx * sin(r) + ry * cos(r);
}
static int arc(net_t *n, int a0, int a1, int a2, double x, double y, double z, int vel)
{
    int axes[3] = { a0, a1, a2 }; double t[3] = { x, y, z };
    return interpolate(n, a2 >= 0 ? 3 : 2, axes, t, vel);
}
#define ARC_AXES if (a0 < 0 || a0 >= AXES || a1 < 0 || a1 >= AXES || a2 >= AXES) END(InterpolationAxisNumber)
API eSnetMoveArcRadius(int net, int a0, int a1, int a2, int p0, int p1, int p2, int cw, int radius, int vel, int acc, int dec, int jacc, int jdec)
{ BEGIN; (void)cw; (void)radius; (void)acc; (void)dec; (void)jacc; (void)jdec; ARC_AXES; END(arc(n, a0, a1, a2, p0, p1, p2, vel)); }
API eSnetMoveArcAngle(int net, int a0, int a1, int a2, int cx, int cy, int angle, int p2, int vel, int acc, int dec, int jacc, int jdec)
{
    BEGIN; (void)acc; (void)dec; (void)jacc; (void)jdec; ARC_AXES;
    double x, y; rotate(n, a0, a1, cx, cy, angle, &x, &y);
    END(arc(n, a0, a1, a2, lround(x), lround(y), p2, vel));
}
API eSnetMoveArcPoint(int net, int a0, int a1, int a2, int mid0, int mid1, int end0, int end1, int end2, int vel, int acc, int dec, int jacc, int jdec)
{ BEGIN; (void)mid0; (void)mid1; (void)acc; (void)dec; (void)jacc; (void)jdec; ARC_AXES; END(arc(n, a0, a1, a2, end0, end1, end2, vel)); }
API eSnetMoveHelical(int net, int a0, int a1, int a2, int cx, int cy, int turns, int angle, int p2, int cw, int vel, int acc, int dec, int jacc, int jdec)
{
    BEGIN; (void)turns; (void)acc; (void)dec; (void)jacc; (void)jdec; ARC_AXES;
    double x, y; rotate(n, a0, a1, cx, cy, cw ? -angle : angle, &x, &y);
    END(arc(n, a0, a1, a2, lround(x), lround(y), p2, vel));
}
API eSnetMoveSpline(int net, int ax, int ay, int count, int *xp, int *yp, int samples, float *xs, float *ys, int type, int az, int *zp, int vel, int acc, int dec, int jacc, int jdec)
{
    BEGIN; (void)type; (void)acc; (void)dec; (void)jacc; (void)jdec;
    if (count < 2 || samples < 2) END(InvalidArgument);
    if (ax < 0 || ax >= AXES || ay < 0 || ay >= AXES || az >= AXES) END(InterpolationAxisNumber);
    /* samples along the polyline through the points */
    for (int i = 0; i < samples; i++) {
        double u = (double)i * (count - 1) / (samples - 1);
        int k = (int)u; if (k >= count - 1) k = count - 2;
        double f = u - k;
        xs[i] = (float)(xp[k] + (xp[k + 1] - xp[k]) * f);
        ys[i] = (float)(yp[k] + (yp[k + 1] - yp[k]) * f);
    }
    END(arc(n, ax, ay, az, xp[count - 1], yp[count - 1], az >= 0 ? zp[count - 1] : 0, vel));
}
API eSnetMovePtp(int net, int idx, int single, int pa1, int pa2, int pa3, int svel, int sacc, int sdec, int sjerk, int spos, int sdest1, int sdest2,
                 int pvel, int pacc, int pdec, int pjerk, int ppos, int pdest1, int pdest2, int pdest3)
{
    BEGIN; (void)sacc; (void)sdec; (void)sjerk; (void)sdest1; (void)sdest2; (void)pacc; (void)pdec; (void)pjerk; (void)ppos;
    if (idx < 0 || idx >= 16) END(PtpMoveIndexFault);
    if (n->ptp_busy[idx]) END(2202);
    int axes[3] = { pa1, pa2, pa3 }; double t[3] = { pdest1, pdest2, pdest3 }; int c = 0;
    for (int i = 0; i < 3; i++) if (axes[i] >= 0) { axes[c] = axes[i]; t[c] = t[i]; c++; }
    int r = Success;
    if (c) r = interpolate(n, c, axes, t, pvel);
    if (!r && single >= 0) r = start_move(n, single, Scurve, 0, svel, spos);
    if (r) END(r);
    n->ptp_axes[idx][0] = single; n->ptp_axes[idx][1] = pa1; n->ptp_axes[idx][2] = pa2; n->ptp_axes[idx][3] = pa3;
    n->ptp_busy[idx] = 1;
    END(Success);
}
API eSnetGetPtpStatus(int net, int idx, int *status) { BEGIN; if (idx < 0 || idx >= 16) END(PtpMoveIndexFault); *status = n->ptp_busy[idx]; END(Success); }

/* ---------------------------------------------------------------- stops and overrides */
API eSnetSlowStop(int net, int axis, int dec) { BEGIN; AXIS(axis); (void)dec; stop_axis(&n->ax[axis], 3); END(Success); }
API eSnetSlowStopAll(int net, int dec) { BEGIN; (void)dec; for (int a = 0; a < AXES; a++) if (moving(&n->ax[a])) stop_axis(&n->ax[a], 3); END(Success); }
API eSnetEmergencyStop(int net, int axis) { BEGIN; AXIS(axis); stop_axis(&n->ax[axis], 4); END(Success); }
API eSnetEmergencyStopAll(int net) { BEGIN; for (int a = 0; a < AXES; a++) if (moving(&n->ax[a])) stop_axis(&n->ax[a], 4); END(Success); }

static int override_vel(net_t *n, int axis, int vel)
{
    if (axis < 0 || axis >= AXES) return OverrideAxisNumber;
    if (!n->ax[axis].mode) return OverrideAxisNotBusy;
    if (vel <= 0) return 1304;
    n->ax[axis].vel = vel;
    return Success;
}
API eSnetOverrideVelocity(int net, int axis, int vel, int acc, int dec) { BEGIN; (void)acc; (void)dec; END(override_vel(n, axis, vel)); }
API eSnetOverrideVelocityEx(int net, int axis, int profile, int vel, int acc, int dec, int jacc, int jdec) { BEGIN; (void)profile; (void)acc; (void)dec; (void)jacc; (void)jdec; END(override_vel(n, axis, vel)); }
API eSnetOverrideInterpolationVelocity(int net, int axis, int vel, int acc, int dec) { BEGIN; (void)acc; (void)dec; END(override_vel(n, axis, vel)); }
API eSnetOverridePosition(int net, int axis, int pos, int relative)
{
    BEGIN;
    if (axis < 0 || axis >= AXES) END(1351);
    axis_t *x = &n->ax[axis];
    if (x->mode != 1) END(1352);
    set_target(x, relative ? x->target + pos : pos, x->vel);
    END(Success);
}
API eSnetOverrideVelocityAtMultiPosition(int net, int axis, int vel, int acc, int dec, int jerk, int pos, int mode, int count, int *ovr_pos, int *ovr_vel)
{
    BEGIN; (void)acc; (void)dec; (void)jerk; (void)mode; (void)ovr_pos;
    int r = start_move(n, axis, Scurve, 0, vel, pos);
    if (!r && count > 0 && ovr_vel[count - 1] > 0) n->ax[axis].vel = ovr_vel[count - 1];
    END(r);
}
API eSnetOverrideAccelVelocityDecelAtPosition(int net, int axis, int vel, int acc, int dec, int jerk, int pos, int mode, int ovr_pos, int ovr_vel, int ovr_acc, int ovr_dec)
{
    BEGIN; (void)acc; (void)dec; (void)jerk; (void)mode; (void)ovr_pos; (void)ovr_acc; (void)ovr_dec;
    int r = start_move(n, axis, Scurve, 0, vel, pos);
    if (!r && ovr_vel > 0) n->ax[axis].vel = ovr_vel;
    END(r);
}

/* ---------------------------------------------------------------- homing */
static int start_homing(net_t *n, int axis)
{
    if (axis < 0 || axis >= AXES) return MoveInvalidAxis;
    axis_t *x = &n->ax[axis];
    if (x->alarm) return MoveAxisAlarm;
    if (moving(x)) return MoveAxisMoving;
    x->homing = 1; x->home_rate = 0; x->home_done = 0; x->home_event = 0;
    x->home_from = x->cmd; x->home_t0 = now_ms();
    return Success;
}
API eSnetStartHoming(int net, int axis) { BEGIN; END(start_homing(n, axis)); }
API eSnetStartHomingMethod(int net, int axis) { BEGIN; END(start_homing(n, axis)); }
API eSnetStopHoming(int net, int axis) { BEGIN; AXIS(axis); stop_axis(&n->ax[axis], 3); END(Success); }
API eSnetGetHomingRate(int net, int axis, int *rate) { BEGIN; AXIS(axis); *rate = n->ax[axis].home_rate; END(Success); }
API eSnetGetIsHomingDone(int net, int axis, int *done) { BEGIN; AXIS(axis); *done = n->ax[axis].home_done; END(Success); }
API eSnetGetHomingResult(int net, int axis, int *step, int *event)
{ BEGIN; AXIS(axis); *step = n->ax[axis].home_done ? n->ax[axis].home_steps : 0; *event = n->ax[axis].home_event; END(Success); }

/* ---------------------------------------------------------------- continuous jobs, DNC */
API eSnetBeginContiMakeJob(int net) { BEGIN; n->conti_making = 1; n->conti_count = 0; END(Success); }
API eSnetEndContiMakeJob(int net) { BEGIN; n->conti_making = 0; END(Success); }
API eSnetStartConti(int net, int ch)
{
    BEGIN; (void)ch;
    if (n->conti_making || n->conti_count == 0) END(1203);
    if (n->conti_running) END(DNCContiRun);
    n->conti_running = 1; n->conti_step = 0;
    conti_run_step(n, now_ms());
    END(Success);
}
API eSnetStopConti(int net, int ch, int dec)
{
    BEGIN; (void)ch; (void)dec;
    if (n->conti_running)
        for (int i = 0; i < n->conti[n->conti_step].count; i++) stop_axis(&n->ax[n->conti[n->conti_step].axes[i]], 3);
    n->conti_running = 0;
    END(Success);
}
API eSnetGetContiIsMotion(int net, int *moving_, int *step) { BEGIN; *moving_ = n->conti_running; *step = n->conti_step; END(Success); }
API eSnetGetContiInfoResult(int net, int ch, int *moving_, int *step, int *command)
{ BEGIN; (void)ch; *moving_ = n->conti_running; *step = n->conti_step; *command = n->conti_running ? 0xce4 : 0; END(Success); }
API eSnetGetContiJobIndexCount(int net, int *all, int *moving_step) { BEGIN; *all = n->conti_count; *moving_step = n->conti_step; END(Success); }
API eSnetGetContiStepCommand(int net, int ch, int step, int *command)
{ BEGIN; (void)ch; if (step < 0 || step >= n->conti_count) END(ContinuousOverIndex); *command = 0xce4; END(Success); }
API eSnetStartDnc(int net) { BEGIN; n->dnc_run = 1; END(Success); }
API eSnetStopDnc(int net, int dec) { BEGIN; (void)dec; n->dnc_run = 0; END(Success); }
API eSnetGetDncStatus(int net, int *data) { BEGIN; *data = n->dnc_run; END(Success); }

/* ---------------------------------------------------------------- parameters */
static int *param_cell(net_t *n, int par_no, int axis)
{
    if (par_no < 0 || par_no >= PARAMS || axis < 0 || axis >= AXES) return NULL;
    return &n->param[par_no][axis];
}
API eSnetReadParameter(int net, int par_no, int *data)
{ BEGIN; if (par_no < 0 || par_no >= PARAMS) END(InvalidArgument); memcpy(data, n->param[par_no], sizeof n->param[par_no]); END(Success); }
API eSnetWriteParameter(int net, int par_no, int axis, int data)
{ BEGIN; int *c = param_cell(n, par_no, axis); if (!c) END(InvalidArgument); *c = data; END(Success); }
API eSnetWriteParameters(int net, int par_no, int *data, int count)
{
    BEGIN;
    if (par_no < 0 || par_no >= PARAMS || count < 0 || count > AXES) END(InvalidArgument);
    memcpy(n->param[par_no], data, count * sizeof(int));
    END(Success);
}
/* by axis: the axis' first 100 parameters */
API eSnetReadParameterByAxis(int net, int axis, int *data)
{ BEGIN; AXIS(axis); for (int p = 0; p < 100; p++) data[p] = n->param[p][axis]; END(Success); }
API eSnetWriteParameterByAxis(int net, int axis, int *data)
{ BEGIN; AXIS(axis); for (int p = 0; p < 100; p++) n->param[p][axis] = data[p]; END(Success); }
API eSnetReadCommonParameter(int net, int par_no, int *data, int count)
{
    BEGIN;
    if (par_no < 0 || count < 0 || par_no + count > PARAMS) END(CommonParameterIndexError);
    memcpy(data, &n->common[par_no], count * sizeof(int));
    END(Success);
}
API eSnetWriteCommonParameter(int net, int par_no, int data)
{ BEGIN; if (par_no < 0 || par_no >= PARAMS) END(CommonParameterIndexError); n->common[par_no] = data; END(Success); }
API eSnetFlushFlashMemory(int net) { BEGIN; END(Success); }
API eSnetRestartController(int net) { BEGIN; for (int a = 0; a < AXES; a++) stop_axis(&n->ax[a], 4); END(Success); }

#define PARAM_PAIR(NNN, NAME) \
    API eSnetSetParam##NNN##NAME(int net, int axis, int v) { BEGIN; AXIS(axis); n->param[1##NNN - 1000][axis] = v; END(Success); } \
    API eSnetGetParam##NNN##NAME(int net, int axis, int *v) { BEGIN; AXIS(axis); *v = n->param[1##NNN - 1000][axis]; END(Success); }
PARAM_PAIR(001, ControlHz) PARAM_PAIR(002, ControlSignal) PARAM_PAIR(003, PulseFormat)
PARAM_PAIR(010, CommandRotation) PARAM_PAIR(011, DistanceRotation) PARAM_PAIR(012, FeedbackCommand)
PARAM_PAIR(013, MotorDirection) PARAM_PAIR(014, EncoderPhase) PARAM_PAIR(015, EncoderType)
PARAM_PAIR(020, MaxSpeed) PARAM_PAIR(021, ResetDecTime) PARAM_PAIR(030, PlusSwLimit)
PARAM_PAIR(031, MinusSwLimit) PARAM_PAIR(032, RunFollowingError) PARAM_PAIR(033, IdleFollowingError)
PARAM_PAIR(040, SvReady) PARAM_PAIR(041, SvAlarm) PARAM_PAIR(043, SvOn)
PARAM_PAIR(045, SensorLimitNegative) PARAM_PAIR(046, SensorLimitPositive) PARAM_PAIR(047, SensorOrigin)
PARAM_PAIR(070, InPositionPulse) PARAM_PAIR(071, InPositionTime) PARAM_PAIR(072, InPositionTimeOut)

/* ---------------------------------------------------------------- IO */
/* one MCB user port; the inputs follow the outputs */
API eSnetGetMcbUserInput(int net, int *ports) { BEGIN; ports[0] = n->mcb_out[0]; END(Success); }
API eSnetGetMcbUserOutput(int net, int *ports) { BEGIN; ports[0] = n->mcb_out[0]; END(Success); }
API eSnetSetMcbUserOutputPort(int net, int port, int points) { BEGIN; if (port != 0) END(InvalidArgument); n->mcb_out[port] = points; END(Success); }
API eSnetSetMcbUserOutputPoint(int net, int port, int point, int on)
{
    BEGIN;
    if (port != 0 || point < 0 || point > 31) END(InvalidArgument);
    if (on) n->mcb_out[port] |= 1 << point; else n->mcb_out[port] &= ~(1 << point);
    END(Success);
}
API eSnetGetMcbUserOutputPoint(int net, int port, int point, int *on)
{ BEGIN; if (port != 0 || point < 0 || point > 31) END(InvalidArgument); *on = (n->mcb_out[port] >> point) & 1; END(Success); }

API eSnetPulseExSetIoOutputPort(int net, int port, int value) { BEGIN; if (port < 0 || port > 2) END(InvalidArgument); n->pulse_out[port] = value & (port == 2 ? 0xf : 0xff); END(Success); }
API eSnetPulseExGetIoInputPortAll(int net, int *in0, int *in1, int *in2, int *in3)
{
    BEGIN;
    *in0 = n->pulse_out[0]; *in1 = n->pulse_out[0]; *in2 = n->pulse_out[1];
    *in3 = (n->pulse_out[1] & 0xf0) | (n->pulse_out[2] & 0x0f);
    END(Success);
}
API eSnetPulseSetUserOutputPoint(int net, int port, int point, int on)
{
    BEGIN;
    if (port < 0 || port >= AXES || point < 0 || point > 3) END(InvalidArgument);
    if (on) n->pulse_user_out[port] |= 1 << point; else n->pulse_user_out[port] &= ~(1 << point);
    END(Success);
}
API eSnetPulseGetUserInputPoint(int net, int port, int point, int *on)
{
    BEGIN;
    if (port < 0 || port >= AXES || point < 0 || point > 31) END(InvalidArgument);
    int p = point / 8, bit = point % 8;
    *on = (bit == 3 || bit == 7) && p < 4 ? (n->pulse_user_out[port] >> p) & 1 : 0;
    END(Success);
}

API eSnetSetRemoteIoConfig(int net, int module, int mode) { BEGIN; if (module < 0 || module >= RIO_MODULES) END(InvalidArgument); n->rio_mode[module] = mode; END(Success); }
API eSnetGetRemoteIoConfig(int net, int module, int *mode) { BEGIN; if (module < 0 || module >= RIO_MODULES) END(InvalidArgument); *mode = n->rio_mode[module]; END(Success); }
API eSnetGetRemoteIoStatus(int net, int module, int *status)
{
    BEGIN;
    if (module < 0 || module >= RIO_MODULES) END(InvalidArgument);
    if (n->rio_mode[module]) n->rio_good[module]++;
    status[0] = n->rio_mode[module]; status[1] = n->rio_mode[module] != 0;
    status[2] = n->rio_good[module]; status[3] = 0; status[4] = 0;
    END(Success);
}
API eSnetSetRemoteIoOutputPoint(int net, int module, int point, int on)
{ BEGIN; if (module < 0 || module >= RIO_MODULES || point < 0 || point >= RIO_POINTS) END(InvalidArgument); n->rio_out[module][point] = on != 0; END(Success); }
API eSnetGetRemoteIoOutputPoint(int net, int module, int point, int *on)
{ BEGIN; if (module < 0 || module >= RIO_MODULES || point < 0 || point >= RIO_POINTS) END(InvalidArgument); *on = n->rio_out[module][point]; END(Success); }

/* ---------------------------------------------------------------- EtherCAT */
#define NODE(i) if ((i) < 0 || (i) >= ECAT_SLAVES) END(EcatInvalidNodeIndex)
API eSnetEcatGetNodeCount(int net, int *count) { BEGIN; *count = ECAT_SLAVES; END(Success); }
API eSnetEcatGetNodeCountEx(int net, int *setup, int *online) { BEGIN; *setup = ECAT_SLAVES; *online = ECAT_SLAVES; END(Success); }
API eSnetEcatGetMotionNodeCount(int net, int *all, int *motion, int *index) { BEGIN; *all = ECAT_SLAVES; *motion = 2; *index = 0; END(Success); }
API eSnetEcatGetIoNodeInputCount(int net, int *all, int *inputs, int *index) { BEGIN; *all = ECAT_SLAVES; *inputs = 2; *index = 2; END(Success); }
API eSnetEcatGetIoNodeOutputCount(int net, int *all, int *outputs, int *index) { BEGIN; *all = ECAT_SLAVES; *outputs = 2; *index = 2; END(Success); }
static int node_list(int node, int count, int *out, int base)
{
    if (node < 0 || count < 0 || node + count > ECAT_SLAVES) return EcatInvalidNodeIndex;
    for (int i = 0; i < count; i++) out[i] = base + node + i;
    return Success;
}
API eSnetEcatGetFixedAddress(int net, int node, int count, int *addr) { BEGIN; END(node_list(node, count, addr, 0x1001)); }
API eSnetEcatGetLogicalAddress(int net, int node, int count, int *addr) { BEGIN; END(node_list(node, count, addr, 0x10000)); }
API eSnetEcatGetAlStatus(int net, int node, int count, int *status)
{
    BEGIN;
    if (node < 0 || count < 0 || node + count > ECAT_SLAVES) END(EcatInvalidNodeIndex);
    for (int i = 0; i < count; i++) status[i] = n->ecat_state;
    END(Success);
}
API eSnetEcatGetAlStatusCode(int net, int node, int count, int *code)
{
    BEGIN;
    if (node < 0 || count < 0 || node + count > ECAT_SLAVES) END(EcatInvalidNodeIndex);
    for (int i = 0; i < count; i++) code[i] = 0;
    END(Success);
}
API eSnetEcatSetStateMachine(int net, int state) { BEGIN; n->ecat_state = state; END(Success); }
API eSnetEcatGetStateMachine(int net, int *state) { BEGIN; *state = n->ecat_state; END(Success); }
API eSnetEcatSetIoNodeOutputPortEx(int net, int node, int ch, int data) { BEGIN; NODE(node); if (ch < 0 || ch >= 16) END(111105); n->ecat_out[node][ch] = data; END(Success); }
API eSnetEcatGetIoNodeOutputPortEx(int net, int node, int ch, int *data) { BEGIN; NODE(node); if (ch < 0 || ch >= 16) END(111105); *data = n->ecat_out[node][ch]; END(Success); }
API eSnetEcatGetIoNodeInputPortEx(int net, int node, int ch, int *data) { BEGIN; NODE(node); if (ch < 0 || ch >= 16) END(111105); *data = n->ecat_out[node][ch]; END(Success); }
API eSnetEcatSetIoNodeOutputPointEx(int net, int node, int ch, int bit, int on)
{
    BEGIN; NODE(node);
    if (ch < 0 || ch >= 16 || bit < 0 || bit > 31) END(111105);
    if (on) n->ecat_out[node][ch] |= 1 << bit; else n->ecat_out[node][ch] &= ~(1 << bit);
    END(Success);
}
API eSnetEcatGetIoNodeOutputPointEx(int net, int node, int ch, int bit, int *on)
{ BEGIN; NODE(node); if (ch < 0 || ch >= 16 || bit < 0 || bit > 31) END(111105); *on = (n->ecat_out[node][ch] >> bit) & 1; END(Success); }
API eSnetEcatGetIoNodeInputPointEx(int net, int node, int ch, int bit, int *on)
{ BEGIN; NODE(node); if (ch < 0 || ch >= 16 || bit < 0 || bit > 31) END(111105); *on = (n->ecat_out[node][ch] >> bit) & 1; END(Success); }

/* ---------------------------------------------------------------- captures, triggers */
static int start_capture(capture_t *c, int run, int set_count, int axis)
{
    if (set_count < 0 || set_count > 1024) return InvalidArgument;
    c->run = run; c->set_count = set_count; c->state = 2; c->next = 0;
    if (run) c->count = 0;   /* a stop keeps what was captured */
    if (axis >= 0) c->encoder_axis = axis;
    return Success;
}
static void capture_status(capture_t *c, int *state, int *set, int *rising, int *falling)
{ *state = c->run ? c->state : c->enable ? 1 : 0; *set = c->set_count; *rising = c->count; *falling = c->count; }
static int capture_position(capture_t *c, int index, int *rising, int *falling)
{
    if (index < 0 || index >= c->count) return InvalidArgument;
    *rising = c->rising[index]; *falling = c->falling[index];
    return Success;
}
#define CH(c) if ((c) < 0 || (c) >= 4) END(InvalidArgument)
API eSnetSetCaptureConfig(int net, int ch, int enable, int axis, int port, int point)
{
    BEGIN; CH(ch); if (axis < 0 || axis >= AXES) END(InvalidArgument);
    n->cap[ch].enable = enable; n->cap[ch].encoder_axis = axis; n->cap[ch].port = port; n->cap[ch].point = point;
    END(Success);
}
API eSnetGetCaptureConfig(int net, int ch, int *enable, int *axis, int *port, int *point)
{ BEGIN; CH(ch); *enable = n->cap[ch].enable; *axis = n->cap[ch].encoder_axis; *port = n->cap[ch].port; *point = n->cap[ch].point; END(Success); }
API eSnetStartCapture(int net, int ch, int operate, int set_count) { BEGIN; CH(ch); END(start_capture(&n->cap[ch], operate, set_count, -1)); }
API eSnetGetCaptureStatus(int net, int ch, int *state, int *set, int *rising, int *falling)
{ BEGIN; CH(ch); capture_status(&n->cap[ch], state, set, rising, falling); END(Success); }
API eSnetGetCapturePosition(int net, int ch, int index, int *rising, int *falling) { BEGIN; CH(ch); END(capture_position(&n->cap[ch], index, rising, falling)); }
API eSnetStartFieldbusCapture(int net, int axis, int enable, int set_count) { BEGIN; AXIS(axis); n->fcap[axis].enable = enable; END(start_capture(&n->fcap[axis], enable, set_count, axis)); }
API eSnetGetFieldbusCaptureStatus(int net, int axis, int *enable, int *set, int *rising, int *falling)
{ BEGIN; AXIS(axis); capture_status(&n->fcap[axis], enable, set, rising, falling); END(Success); }
API eSnetGetFieldbusCapturePosition(int net, int axis, int index, int *rising, int *falling) { BEGIN; AXIS(axis); END(capture_position(&n->fcap[axis], index, rising, falling)); }
API eSnetRtexStartCapture(int net, int axis, int enable, int set_count) { BEGIN; AXIS(axis); n->rcap[axis].enable = enable; END(start_capture(&n->rcap[axis], enable, set_count, axis)); }
API eSnetRtexGetCaptureStatus(int net, int axis, int *enable, int *set, int *rising, int *falling)
{ BEGIN; AXIS(axis); capture_status(&n->rcap[axis], enable, set, rising, falling); END(Success); }
API eSnetRtexGetCapturePosition(int net, int axis, int index, int *rising, int *falling) { BEGIN; AXIS(axis); END(capture_position(&n->rcap[axis], index, rising, falling)); }
API eSnetGetLatchPositionZPhase(int net, int axis, int *pos) { BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].act); END(Success); }

API eSnetStartTrigger(int net, int enable) { BEGIN; n->trigger_run = enable; END(Success); }
API eSnetGetTriggerStatus(int net, int *state, int *count) { BEGIN; *state = n->trigger_run; *count = 0; END(Success); }
API eSnetStartCyclicTrigger(int net, int enable) { BEGIN; n->cyclic_run = enable; END(Success); }
API eSnetGetCyclicTriggerStatus(int net, int *flag, int *count) { BEGIN; *flag = n->cyclic_run; *count = 0; END(Success); }
API eSnetStartInterpolTrigger(int net) { BEGIN; n->interpol_run = 1; END(Success); }
API eSnetStopInterpolTrigger(int net) { BEGIN; n->interpol_run = 0; END(Success); }
API eSnetGetInterpolTriggerStatus(int net, int *status) { BEGIN; status[0] = n->interpol_run; END(Success); }
API eSnetRtexStartTrigger(int net, int enable) { BEGIN; n->rtex_trigger_run = enable; END(Success); }
API eSnetRtexGetTriggerStatus(int net, int *flag, int *count) { BEGIN; *flag = n->rtex_trigger_run; *count = 0; END(Success); }
API eSnetSetTriggerOnlyAbs(int net, int ch, int count, int *pos) { BEGIN; (void)pos; if (ch < 0 || ch >= 16 || count < 0) END(2101); n->trigger_abs_state[ch] = 1; END(Success); }
API eSnetSetTriggerOnlyAbsEx(int net, int ch, int count, int *pos) { BEGIN; (void)pos; if (ch < 0 || ch >= 16 || count < 0) END(2101); n->trigger_abs_state[ch] = 1; END(Success); }
API eSnetGetTriggerOnlyAbsEx(int net, int ch, int *state, int *count) { BEGIN; if (ch < 0 || ch >= 16) END(2101); *state = n->trigger_abs_state[ch]; *count = 0; END(Success); }
API eSnetResetTrigger(int net, int ch) { BEGIN; if (ch < 0 || ch >= 16) END(2101); n->trigger_abs_state[ch] = 0; END(Success); }
API eSnetResetTriggerEx(int net, int ch) { BEGIN; if (ch < 0 || ch >= 16) END(2101); n->trigger_abs_state[ch] = 0; END(Success); }

/* ---------------------------------------------------------------- interrupt events */
#define TABLE(i) if ((i) < 0 || (i) >= TABLES) END(InterruptEventInvalidTableIndex)
API eSnetSetInterruptEventFunction(int net, InterruptEventHandler handler) { BEGIN; n->ie_handler = handler; END(Success); }
API eSnetEnableInterruptEvent(int net, int enable) { BEGIN; n->ie_enable = enable; END(Success); }
API eSnetIsInterruptEvent(int net, int *enable) { BEGIN; *enable = n->ie_enable; END(Success); }
API eSnetSetInterruptEventTable(int net, int i, int enable, InterruptEventTableInfo info)
{ BEGIN; TABLE(i); n->ie_table_enable[i] = enable; n->ie_info[i] = info; n->ie_fired[i] = 0; END(Success); }
API eSnetGetInterruptEventTable(int net, int i, int *enable, InterruptEventTableInfo *info)
{ BEGIN; TABLE(i); *enable = n->ie_table_enable[i]; *info = n->ie_info[i]; END(Success); }
API eSnetEraseInterruptEventTable(int net, int i)
{ BEGIN; TABLE(i); n->ie_table_enable[i] = 0; memset(&n->ie_info[i], 0, sizeof n->ie_info[i]); END(Success); }
API eSnetClearInterruptEventTable(int net)
{ BEGIN; memset(n->ie_table_enable, 0, sizeof n->ie_table_enable); memset(n->ie_info, 0, sizeof n->ie_info); END(Success); }
API eSnetIsWaitingInterruptEvent(int net, int i, int *wait) { BEGIN; TABLE(i); *wait = n->ie_wait[i]; END(Success); }
API eSnetReleaseWaitingInterruptEvent(int net, int i) { BEGIN; TABLE(i); n->ie_wait[i] = 0; END(Success); }
API eSnetWaitInterruptEvent(int net, int i, int timeout)
{
    BEGIN; TABLE(i);
    long long end = now_ms() + timeout;
    n->ie_fired[i] = 0; n->ie_wait[i] = 1;
    while (!n->ie_fired[i] && n->ie_wait[i] && now_ms() < end) { UNLOCK; usleep(1000); LOCK; }
    int fired = n->ie_fired[i];
    n->ie_wait[i] = 0;
    END(fired ? Success : TimeOut);
}

/* ---------------------------------------------------------------- gantry */
API eSnetEnableGantrySync(int net, int master, int slave, int enable)
{
    BEGIN;
    if (master < 0 || master >= AXES || slave < 0 || slave >= AXES || master == slave) END(5003);
    int k[1] = { master }, v[2] = { slave, enable };
    kv_put(n, "GantrySync", k, 1, v, 2);
    END(Success);
}

/* ---------------------------------------------------------------- admin: firmware */
static int fw_load(net_t *n, int kind, const char *path)
{
    FILE *f = fopen(path, "rb");
    if (!f) return 1000001;   /* SystemErrorGetFile */
    fseek(f, 0, SEEK_END);
    long size = ftell(f);
    fseek(f, 0, SEEK_SET);
    if (size < 0 || size > FW_FILE_MAX) { fclose(f); return 1000001; }
    unsigned char *buf = malloc(size ? size : 1);
    size_t got = fread(buf, 1, size, f);
    fclose(f);
    int k = kind * 2;         /* 0 os download, 2 fpga download */
    free(n->fw_image[kind]);
    n->fw_image[kind] = buf; n->fw_size[kind] = (int)got;
    n->fw_percent[k] = 0; n->fw_result[k] = 0; n->fw_run[k] = 1;
    return Success;
}
static int fw_verify(net_t *n, int kind, const char *path)
{
    int k = kind * 2 + 1, same = 0;
    FILE *f = fopen(path, "rb");
    if (!f) return 1000001;
    if (n->fw_image[kind]) {
        fseek(f, 0, SEEK_END);
        long size = ftell(f);
        fseek(f, 0, SEEK_SET);
        if (size == n->fw_size[kind]) {
            unsigned char *buf = malloc(size ? size : 1);
            same = fread(buf, 1, size, f) == (size_t)size && memcmp(buf, n->fw_image[kind], size) == 0;
            free(buf);
        }
    }
    fclose(f);
    n->fw_percent[k] = 0; n->fw_result[k] = same ? 0 : 12345; n->fw_run[k] = 1;
    return Success;
}
API eSnetOsDownload(int net, const char *path) { BEGIN; END(fw_load(n, 0, path)); }
API eSnetFpgaDownload(int net, const char *path) { BEGIN; END(fw_load(n, 1, path)); }
API eSnetOsVerify(int net, const char *path) { BEGIN; END(fw_verify(n, 0, path)); }
API eSnetFpgaVerify(int net, const char *path) { BEGIN; END(fw_verify(n, 1, path)); }
API eSnetSetDownloadProgressStepClear(int net)
{ BEGIN; for (int k = 0; k < 4; k++) { n->fw_percent[k] = 0; n->fw_result[k] = 0; n->fw_run[k] = 0; } END(Success); }
/* the result is reported once the step has reached 100 % */
#define FW_PROGRESS(NAME, K) \
    API eSnetGet##NAME##ProgressStep(int net, int *percent, int *result) \
    { BEGIN; *percent = n->fw_percent[K]; *result = n->fw_percent[K] >= 100 ? n->fw_result[K] : 0; END(Success); }
FW_PROGRESS(OsDownload, 0) FW_PROGRESS(OsVerify, 1) FW_PROGRESS(FpgaDownload, 2) FW_PROGRESS(FpgaVerify, 3)

/* ---------------------------------------------------------------- admin: repeat, monitor */
API eSnetSetRepeatInfo(int net, int axis, int vel, int acc, int dec, int jerk, int pos0, int pos1, int dwell, int endless)
{
    BEGIN; AXIS(axis); (void)acc; (void)dec; (void)jerk;
    if (vel <= 0) END(MoveInvalidVelocity);
    axis_t *x = &n->ax[axis];
    x->repeat_vel = vel; x->repeat_pos0 = pos0; x->repeat_pos1 = pos1; x->repeat_dwell = dwell < 0 ? 0 : dwell; x->repeat_endless = endless;
    END(Success);
}
API eSnetSetRepeatStart(int net, int axis)
{
    BEGIN; AXIS(axis);
    axis_t *x = &n->ax[axis];
    if (x->alarm) END(MoveAxisAlarm);
    if (moving(x)) END(MoveAxisMoving);
    if (x->repeat_vel <= 0) END(MoveInvalidVelocity);
    x->repeat = 1; x->repeat_phase = 0;
    set_target(x, x->repeat_pos1, x->repeat_vel);
    END(Success);
}
API eSnetSetMonitorMotionStart(int net, int axis, int acq_count, int time_scale)
{
    BEGIN; AXIS(axis);
    if (acq_count < 1 || time_scale < 1) END(InvalidArgument);
    n->mon_axis = axis; n->mon_scale = time_scale; n->mon_count = 0;
    n->mon_max = MONITOR_MAX;   /* records until the buffer is full */
    n->mon_next = 0; n->mon_run = 1;
    END(Success);
}
API eSnetGetMonitorMotionRunningStatus(int net, int *count, int *s1, int *s2, int *s3)
{ BEGIN; *count = n->mon_count; *s1 = n->mon_run; *s2 = n->mon_max; *s3 = n->mon_axis; END(Success); }
API eSnetGetMonitorMotionData(int net, int begin, int count, int *data)
{
    BEGIN;
    if (begin < 0 || count < 0 || begin + count > MONITOR_MAX) END(InvalidArgument);
    for (int i = 0; i < count; i++) data[i] = begin + i < n->mon_count ? n->mon_data[begin + i] : 0;
    END(Success);
}

API eSnetIsGantrySync(int net, int master, int *slave, int *enable)
{ BEGIN; int k[1] = { master }, v[2]; kv_get(n, "GantrySync", k, 1, v, 2); *slave = v[0]; *enable = v[1]; END(Success); }
API eSnetSetGantrySyncHoming(int net, int master, int slave, int dual, int comp, int offset)
{ BEGIN; int k[1] = { master }, v[4] = { slave, dual, comp, offset }; kv_put(n, "GantrySyncHoming", k, 1, v, 4); END(Success); }
API eSnetGetGantrySyncHoming(int net, int master, int *slave, int *dual, int *comp, int *offset)
{ BEGIN; int k[1] = { master }, v[4]; kv_get(n, "GantrySyncHoming", k, 1, v, 4); *slave = v[0]; *dual = v[1]; *comp = v[2]; *offset = v[3]; END(Success); }
API eSnetGetGantrySyncHomeSensorOffset(int net, int master, int *offset)
{ BEGIN; int k[1] = { master }, v[4]; kv_get(n, "GantrySyncHoming", k, 1, v, 4); *offset = v[3]; END(Success); }
API eSnetAddHomingStep(int net, int axis, int step, int vel, int acc, int dir, int sensor, int edge, int wait)
{
    BEGIN; AXIS(axis);
    if (step < 0 || step >= 16) END(InvalidArgument);
    int k[2] = { axis, step }, v[8] = { vel, acc, dir, sensor, 0, 0, edge, wait };
    kv_put(n, "HomingStep", k, 2, v, 8);
    if (step + 1 > n->ax[axis].home_steps) n->ax[axis].home_steps = step + 1;
    END(Success);
}
API eSnetGetHomingStep(int net, int axis, int step, int *vel, int *acc, int *dir, int *sensor, int *port, int *point, int *edge, int *wait)
{
    BEGIN; AXIS(axis);
    int k[2] = { axis, step }, v[8];
    kv_get(n, "HomingStep", k, 2, v, 8);
    *vel = v[0]; *acc = v[1]; *dir = v[2]; *sensor = v[3]; *port = v[4]; *point = v[5]; *edge = v[6]; *wait = v[7];
    END(Success);
}
API eSnetEcatSetCoePdo(int net, int node, int index, int sub, int data)
{ BEGIN; NODE(node); int k[3] = { node, index, sub }; kv_put(n, "CoePdo", k, 3, &data, 1); END(Success); }
API eSnetEcatGetCoePdo(int net, int node, int type, int index, int sub, int *data)
{ BEGIN; NODE(node); (void)type; int k[3] = { node, index, sub }; kv_get(n, "CoePdo", k, 3, data, 1); END(Success); }
API eSnetSetPositionCompensation(int net, int axis, int count, int start, int *pos, int *corr)
{
    BEGIN; AXIS(axis);
    if (count < 0 || count > 7) END(3002);
    int k[1] = { axis }, v[16] = { count, start };
    for (int i = 0; i < count; i++) { v[2 + i * 2] = pos[i]; v[3 + i * 2] = corr[i]; }
    kv_put(n, "PositionCompensation", k, 1, v, 16);
    END(Success);
}
API eSnetGetPositionCompensation(int net, int axis, int *enable, int *count, int *start, int *pos, int *corr)
{
    BEGIN; AXIS(axis);
    int k[1] = { axis }, v[16], e[1];
    kv_get(n, "PositionCompensation", k, 1, v, 16);
    kv_get(n, "PositionCompensationEnable", k, 1, e, 1);
    *enable = e[0]; *count = v[0]; *start = v[1];
    for (int i = 0; i < v[0]; i++) { pos[i] = v[2 + i * 2]; corr[i] = v[3 + i * 2]; }
    END(Success);
}
/* the correction of the last table point at or below the position */
static int compensation(net_t *n, int axis, int position)
{
    int k[1] = { axis }, v[16], e[1], c = 0;
    kv_get(n, "PositionCompensation", k, 1, v, 16);
    kv_get(n, "PositionCompensationEnable", k, 1, e, 1);
    if (!e[0]) return 0;
    for (int i = 0; i < v[0]; i++) if (position >= v[2 + i * 2]) c = v[3 + i * 2];
    return c;
}
API eSnetGetPositionCompensationResult(int net, int axis, int position, int *result)
{ BEGIN; AXIS(axis); *result = position + compensation(n, axis, position); END(Success); }
API eSnetGetCommandPositionCompensation(int net, int axis, int *real, int *pos)
{ BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].cmd); *real = *pos + compensation(n, axis, *pos); END(Success); }
API eSnetGetActualPositionCompensation(int net, int axis, int *real, int *pos)
{ BEGIN; AXIS(axis); *pos = (int)lround(n->ax[axis].act); *real = *pos + compensation(n, axis, *pos); END(Success); }
API eSnetSetInterpolTriggerConfig(int net, int *set)
{ BEGIN; int k[1] = { 0 }; kv_put(n, "InterpolTriggerConfig", k, 0, set, 8); END(Success); }
API eSnetGetInterpolTriggerConfig(int net, int *get)
{ BEGIN; int k[1] = { 0 }; kv_get(n, "InterpolTriggerConfig", k, 0, get, 8); END(Success); }
API eSnetSetContiOutputConfig(int net, int count, int sel, int *type, int *port, int *point, int *onoff, int *dist)
{
    BEGIN;
    if (count < 0 || count > 16) END(1204);
    for (int i = 0; i < count; i++) {
        int k[1] = { i }, v[7] = { count, sel, type[i], port[i], point[i], onoff[i], dist[i] };
        kv_put(n, "ContiOutputConfig", k, 1, v, 7);
    }
    END(Success);
}
API eSnetGetContiOutputConfig(int net, int i, int *count, int *sel, int *type, int *port, int *point, int *onoff, int *dist)
{
    BEGIN; int k[1] = { i }, v[7];
    kv_get(n, "ContiOutputConfig", k, 1, v, 7);
    *count = v[0]; *sel = v[1]; *type = v[2]; *port = v[3]; *point = v[4]; *onoff = v[5]; *dist = v[6];
    END(Success);
}
API eSnetSetContiOutputTrigger(int net, int count, int *type, int *port, int *point, int *dist, int *on_time)
{
    BEGIN;
    if (count < 0 || count > 16) END(1204);
    for (int i = 0; i < count; i++) {
        int k[1] = { i }, v[6] = { count, type[i], port[i], point[i], dist[i], on_time[i] };
        kv_put(n, "ContiOutputTrigger", k, 1, v, 6);
    }
    END(Success);
}
API eSnetGetContiOutputTrigger(int net, int i, int *count, int *type, int *port, int *point, int *dist, int *on_time)
{
    BEGIN; int k[1] = { i }, v[6];
    kv_get(n, "ContiOutputTrigger", k, 1, v, 6);
    *count = v[0]; *type = v[1]; *port = v[2]; *point = v[3]; *dist = v[4]; *on_time = v[5];
    END(Success);
}
API eSnetSetContiDwell(int net, int dwell)
{
    BEGIN;
    if (!n->conti_making) END(1203);
    END(conti_add(n, 0, NULL, NULL, 0, dwell));
}

/* ---------------------------------------------------------------- settings kept for their getters, and plain readings */
API eSnetCiA402GetErrorCode(int net, int axis, int *error_temp) {
    BEGIN; AXIS(axis); *error_temp = 0; END(Success);
}
API eSnetEcatGetBrake(int net, int axis, int *onoff) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "EcatBrake", k, 1, v, 1); *onoff = v[0]; END(Success);
}
API eSnetEcatGetCoeSdo(int net, int node_index, int index, int sub_index, int length, int *data_temp) {
    BEGIN; int k[4] = { node_index, index, sub_index, length }, v[1]; kv_get(n, "EcatCoeSdo", k, 4, v, 1); *data_temp = v[0]; END(Success);
}
API eSnetEcatGetEscRegister(int net, int node_index, int address, int length, int *data_temp) {
    BEGIN; int k[3] = { node_index, address, length }, v[1]; kv_get(n, "EcatEscRegister", k, 3, v, 1); *data_temp = v[0]; END(Success);
}
API eSnetEcatGetNegativeTorqueLimitObject(int net, int axis, int *data_temp) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "EcatNegativeTorqueLimitObject", k, 1, v, 1); *data_temp = v[0]; END(Success);
}
API eSnetEcatGetPositiveTorqueLimitObject(int net, int axis, int *data_temp) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "EcatPositiveTorqueLimitObject", k, 1, v, 1); *data_temp = v[0]; END(Success);
}
API eSnetEcatSetBrake(int net, int axis, int onoff) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { onoff }; kv_put(n, "EcatBrake", k, 1, v, 1); END(Success);
}
API eSnetEcatSetCoeSdo(int net, int node_index, int index, int sub_index, int length, int data) {
    BEGIN; int k[4] = { node_index, index, sub_index, length }, v[1] = { data }; kv_put(n, "EcatCoeSdo", k, 4, v, 1); END(Success);
}
API eSnetEcatSetEscRegister(int net, int node_index, int address, int length, int data) {
    BEGIN; int k[3] = { node_index, address, length }, v[1] = { data }; kv_put(n, "EcatEscRegister", k, 3, v, 1); END(Success);
}
API eSnetEcatSetNegativeTorqueLimitObject(int net, int axis, int data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { data }; kv_put(n, "EcatNegativeTorqueLimitObject", k, 1, v, 1); END(Success);
}
API eSnetEcatSetPositiveTorqueLimitObject(int net, int axis, int data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { data }; kv_put(n, "EcatPositiveTorqueLimitObject", k, 1, v, 1); END(Success);
}
API eSnetGetActualTorque(int net, int axis, int count, int *data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { data[i] = 0; } END(Success);
}
API eSnetGetActualTorqueSync(int net, int axis, int *__enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "ActualTorqueSync", k, 1, v, 1); *__enable = v[0]; END(Success);
}
API eSnetGetCmdFilterConfig(int net, int *temp_enable, int *para) {
    BEGIN; int k[1] = { 0 }, v[2]; kv_get(n, "CmdFilterConfig", k, 0, v, 2); *temp_enable = v[0]; *para = v[1]; END(Success);
}
API eSnetGetCmdFilterConfigEx(int net, int *use_axis, int *para) {
    BEGIN; int k[1] = { 0 }, v[2]; kv_get(n, "CmdFilterConfigEx", k, 0, v, 2); *use_axis = v[0]; *para = v[1]; END(Success);
}
API eSnetGetCommandAverageTorque(int net, int axis, int count, int *data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { data[i] = 0; } END(Success);
}
API eSnetGetCommandMaxTorque(int net, int axis, int count, int *negative_data, int *positive_data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { negative_data[i] = 0; positive_data[i] = 0; } END(Success);
}
API eSnetGetCommandTorque(int net, int axis, int count, int *data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { data[i] = 0; } END(Success);
}
API eSnetGetCommandTorqueGain(int net, int axis, int *__data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "CommandTorqueGain", k, 1, v, 1); *__data = v[0]; END(Success);
}
API eSnetGetCommandTorqueLimit(int net, int axis, int *__negative_data, int *__positive_data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2]; kv_get(n, "CommandTorqueLimit", k, 1, v, 2); *__negative_data = v[0]; *__positive_data = v[1]; END(Success);
}
API eSnetGetCommunicationAutoPortChange(int net, int *_use) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "CommunicationAutoPortChange", k, 0, v, 1); *_use = v[0]; END(Success);
}
API eSnetGetContiCh(int net, int *_channel) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "ContiCh", k, 0, v, 1); *_channel = v[0]; END(Success);
}
API eSnetGetContiJobDisableIo(int net, int *_disable) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "ContiJobDisableIo", k, 0, v, 1); *_disable = v[0]; END(Success);
}
API eSnetGetCyclicTriggerParameter(int net, int *temp_count, int *temp_first, int *temp_interval, int *temp_time) {
    BEGIN; int k[1] = { 0 }, v[4]; kv_get(n, "CyclicTriggerParameter", k, 0, v, 4); *temp_count = v[0]; *temp_first = v[1]; *temp_interval = v[2]; *temp_time = v[3]; END(Success);
}
API eSnetGetCyclicTriggerPort(int net, int *p_axis, int *p_point) {
    BEGIN; int k[1] = { 0 }, v[2]; kv_get(n, "CyclicTriggerPort", k, 0, v, 2); *p_axis = v[0]; *p_point = v[1]; END(Success);
}
API eSnetGetCyclicTriggerPortEx(int net, int *temp_axis, int *temp_port, int *temp_point) {
    BEGIN; int k[1] = { 0 }, v[3]; kv_get(n, "CyclicTriggerPortEx", k, 0, v, 3); *temp_axis = v[0]; *temp_port = v[1]; *temp_point = v[2]; END(Success);
}
API eSnetGetDelayBeforeErrorCheck(int net, int *delay_temp) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "DelayBeforeErrorCheck", k, 0, v, 1); *delay_temp = v[0]; END(Success);
}
API eSnetGetDeltaAverageTorque(int net, int axis, int count, int *data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { data[i] = 0; } END(Success);
}
API eSnetGetDeltaMaxTorque(int net, int axis, int count, int *negative_data, int *positive_data) {
    BEGIN; AXIS(axis); if (count < 0) END(InvalidArgument); for (int i = 0; i < count; i++) { negative_data[i] = 0; positive_data[i] = 0; } END(Success);
}
API eSnetGetDeltaTorqueLimit(int net, int axis, int *__negative_data, int *__positive_data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2]; kv_get(n, "DeltaTorqueLimit", k, 1, v, 2); *__negative_data = v[0]; *__positive_data = v[1]; END(Success);
}
API eSnetGetDncDelay(int net, int *delay_temp) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "DncDelay", k, 0, v, 1); *delay_temp = v[0]; END(Success);
}
API eSnetGetFieldbusCapture(int net, int axis, int *p_port, int *p_point) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2]; kv_get(n, "FieldbusCapture", k, 1, v, 2); *p_port = v[0]; *p_point = v[1]; END(Success);
}
API eSnetGetHomingMethod(int net, int axis, int *_direction, int *_sensor, int *_use_z, int *_set_time, int *_zero_shift) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[5]; kv_get(n, "HomingMethod", k, 1, v, 5); *_direction = v[0]; *_sensor = v[1]; *_use_z = v[2]; *_set_time = v[3]; *_zero_shift = v[4]; END(Success);
}
API eSnetGetHomingMethodSpeed(int net, int axis, int *_velocity_0, int *_velocity_1, int *_velocity_2, int *_velocity_3, int *_accel_0, int *_accel_1) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[6]; kv_get(n, "HomingMethodSpeed", k, 1, v, 6); *_velocity_0 = v[0]; *_velocity_1 = v[1]; *_velocity_2 = v[2]; *_velocity_3 = v[3]; *_accel_0 = v[4]; *_accel_1 = v[5]; END(Success);
}
API eSnetGetHomingShift(int net, int axis, int *_zero_offset, int *_set_time) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2]; kv_get(n, "HomingShift", k, 1, v, 2); *_zero_offset = v[0]; *_set_time = v[1]; END(Success);
}
API eSnetGetHomingShiftEx(int net, int axis, int *_velocity, int *_accel, int *_decel, int *_jerk_acc, int *_jerk_dec, int *_zero_offset, int *_set_time) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[7]; kv_get(n, "HomingShiftEx", k, 1, v, 7); *_velocity = v[0]; *_accel = v[1]; *_decel = v[2]; *_jerk_acc = v[3]; *_jerk_dec = v[4]; *_zero_offset = v[5]; *_set_time = v[6]; END(Success);
}
API eSnetGetIoStop(int net, int axis, int *_enable, int *_address, int *_bit, int *_level, int *_decelTime) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[5]; kv_get(n, "IoStop", k, 1, v, 5); *_enable = v[0]; *_address = v[1]; *_bit = v[2]; *_level = v[3]; *_decelTime = v[4]; END(Success);
}
API eSnetGetIoStopBit(int net, int axis, int *_enable, int *_bit, int *_level, int *_decelTime) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[4]; kv_get(n, "IoStopBit", k, 1, v, 4); *_enable = v[0]; *_bit = v[1]; *_level = v[2]; *_decelTime = v[3]; END(Success);
}
API eSnetGetLimitAction(int net, int axis, int *__enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "LimitAction", k, 1, v, 1); *__enable = v[0]; END(Success);
}
API eSnetGetMotorDirection(int net, int axis, int *__direction) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "MotorDirection", k, 1, v, 1); *__direction = v[0]; END(Success);
}
API eSnetGetMpgCount(int net, int enc_no, int *__count) {
    BEGIN; *__count = 0; END(Success);
}
API eSnetGetOperationMode(int net, int axis, int *mode_temp) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "OperationMode", k, 1, v, 1); *mode_temp = v[0]; END(Success);
}
API eSnetGetPgvPositionInquiry(int net, int address, int *getdata) {
    BEGIN; int k[1] = { address }; kv_get(n, "PgvDirection", k, 1, getdata, 1); END(Success);
}
API eSnetGetPositionCompensationEnable(int net, int axis, int *temp_enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "PositionCompensationEnable", k, 1, v, 1); *temp_enable = v[0]; END(Success);
}
API eSnetGetRollover(int net, int axis, int *__position) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "Rollover", k, 1, v, 1); *__position = v[0]; END(Success);
}
API eSnetGetSoftwarePositionLimit(int net, int axis, int *__negative_limit, int *__positive_limit) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2]; kv_get(n, "SoftwarePositionLimit", k, 1, v, 2); *__negative_limit = v[0]; *__positive_limit = v[1]; END(Success);
}
API eSnetGetTriggerParameter(int net, int *p_count, int *p_first, int *p_interval, int *p_on)
{
    BEGIN; int k[1] = { 0 }, v[4]; kv_get(n, "CyclicTriggerParameter", k, 0, v, 4); *p_count = v[0]; *p_first = v[1]; *p_interval = v[2]; *p_on = v[3]; END(Success);
}
API eSnetGetTriggerTimeLevel(int net, int channel, int *temp_axis, int *temp_time, int *temp_level, int *temp_mode) {
    BEGIN; int k[1] = { channel }, v[4]; kv_get(n, "TriggerTimeLevel", k, 1, v, 4); *temp_axis = v[0]; *temp_time = v[1]; *temp_level = v[2]; *temp_mode = v[3]; END(Success);
}
API eSnetGetTriggerTimeLevelEx(int net, int channel, int *temp_axis, int *temp_port, int *temp_point, int *temp_time, int *temp_level, int *temp_mode) {
    BEGIN; int k[1] = { channel }, v[6]; kv_get(n, "TriggerTimeLevelEx", k, 1, v, 6); *temp_axis = v[0]; *temp_port = v[1]; *temp_point = v[2]; *temp_time = v[3]; *temp_level = v[4]; *temp_mode = v[5]; END(Success);
}
API eSnetGetTriggerTimeLevelNode(int net, int channel, int *temp_axis, int *temp_node_id, int *temp_node_channel, int *temp_point, int *temp_time, int *temp_level, int *temp_mode) {
    BEGIN; int k[1] = { channel }, v[7]; kv_get(n, "TriggerTimeLevelNode", k, 1, v, 7); *temp_axis = v[0]; *temp_node_id = v[1]; *temp_node_channel = v[2]; *temp_point = v[3]; *temp_time = v[4]; *temp_level = v[5]; *temp_mode = v[6]; END(Success);
}
API eSnetGetUserLogSection(int net, int *use1, int *section1) {
    BEGIN; int k[1] = { 0 }, v[2]; kv_get(n, "UserLogSection", k, 0, v, 2); *use1 = v[0]; *section1 = v[1]; END(Success);
}
API eSnetRtexGetAlarmWarning(int net, int axis, int *temp_alarm_main, int *temp_alarm_sub, int *temp_warning_main, int *temp_warning_sub) {
    BEGIN; AXIS(axis); *temp_alarm_main = 0; *temp_alarm_sub = 0; *temp_warning_main = 0; *temp_warning_sub = 0; END(Success);
}
API eSnetRtexGetCurTrq(int net, int axis, int *tempTrq) {
    BEGIN; AXIS(axis); *tempTrq = 0; END(Success);
}
API eSnetRtexGetDriverStatus(int net, int *driver_status) {
    BEGIN; *driver_status = 0; END(Success);
}
API eSnetRtexGetMonitorCommand(int net, int axis, int type_code, int index, int *tempInformation) {
    BEGIN; AXIS(axis); (void)type_code; (void)index; *tempInformation = 0; END(Success);
}
API eSnetRtexGetMpgConfig(int net, int *__use_mode, int *__magnification, int *__use_axes) {
    BEGIN; int k[1] = { 0 }, v[3]; kv_get(n, "RtexMpgConfig", k, 0, v, 3); *__use_mode = v[0]; *__magnification = v[1]; *__use_axes = v[2]; END(Success);
}
API eSnetRtexGetSystemIdCommand(int net, int axis, int type_code, int index, int *tempInformation) {
    BEGIN; AXIS(axis); (void)type_code; (void)index; *tempInformation = 0; END(Success);
}
API eSnetRtexGetTriggerParameter(int net, int *temp_count, int *temp_first, int *temp_interval, int *temp_on) {
    BEGIN; int k[1] = { 0 }, v[4]; kv_get(n, "RtexTriggerParameter", k, 0, v, 4); *temp_count = v[0]; *temp_first = v[1]; *temp_interval = v[2]; *temp_on = v[3]; END(Success);
}
API eSnetRtexGetTriggerPort(int net, int *temp_encoder, int *temp_output) {
    BEGIN; int k[1] = { 0 }, v[2]; kv_get(n, "RtexTriggerPort", k, 0, v, 2); *temp_encoder = v[0]; *temp_output = v[1]; END(Success);
}
API eSnetRtexGetTriggerSource(int net, int *tempSource) {
    BEGIN; int k[1] = { 0 }, v[1]; kv_get(n, "RtexTriggerSource", k, 0, v, 1); *tempSource = v[0]; END(Success);
}
API eSnetRtexGetTrqLimit(int net, int axis, int *tempTrq) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1]; kv_get(n, "RtexTrqLimit", k, 1, v, 1); *tempTrq = v[0]; END(Success);
}
API eSnetRtexSetMpgConfig(int net, int _use_mode, int magnification, int use_axes) {
    BEGIN; int k[1] = { 0 }, v[3] = { _use_mode, magnification, use_axes }; kv_put(n, "RtexMpgConfig", k, 0, v, 3); END(Success);
}
API eSnetRtexSetTriggerParameter(int net, int pulse_count, int first_position, int pulse_interval, int pulse_on_time) {
    BEGIN; int k[1] = { 0 }, v[4] = { pulse_count, first_position, pulse_interval, pulse_on_time }; kv_put(n, "RtexTriggerParameter", k, 0, v, 4); END(Success);
}
API eSnetRtexSetTriggerPort(int net, int encoder_port, int output_port) {
    BEGIN; int k[1] = { 0 }, v[2] = { encoder_port, output_port }; kv_put(n, "RtexTriggerPort", k, 0, v, 2); END(Success);
}
API eSnetRtexSetTriggerSource(int net, int source) {
    BEGIN; int k[1] = { 0 }, v[1] = { source }; kv_put(n, "RtexTriggerSource", k, 0, v, 1); END(Success);
}
API eSnetRtexSetTrqLimit(int net, int axis, int settrq) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { settrq }; kv_put(n, "RtexTrqLimit", k, 1, v, 1); END(Success);
}
API eSnetSetActualTorqueSync(int net, int axis, int enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { enable }; kv_put(n, "ActualTorqueSync", k, 1, v, 1); END(Success);
}
API eSnetSetCmdFilterConfig(int net, int temp_enable, int para) {
    BEGIN; int k[1] = { 0 }, v[2] = { temp_enable, para }; kv_put(n, "CmdFilterConfig", k, 0, v, 2); END(Success);
}
API eSnetSetCmdFilterConfigEx(int net, int use_axis, int para) {
    BEGIN; int k[1] = { 0 }, v[2] = { use_axis, para }; kv_put(n, "CmdFilterConfigEx", k, 0, v, 2); END(Success);
}
API eSnetSetCommandTorqueGain(int net, int axis, int data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { data }; kv_put(n, "CommandTorqueGain", k, 1, v, 1); END(Success);
}
API eSnetSetCommandTorqueLimit(int net, int axis, int negative_data, int positive_data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2] = { negative_data, positive_data }; kv_put(n, "CommandTorqueLimit", k, 1, v, 2); END(Success);
}
API eSnetSetCommunicationAutoPortChange(int net, int _use) {
    BEGIN; int k[1] = { 0 }, v[1] = { _use }; kv_put(n, "CommunicationAutoPortChange", k, 0, v, 1); END(Success);
}
API eSnetSetContiCh(int net, int channel) {
    BEGIN; int k[1] = { 0 }, v[1] = { channel }; kv_put(n, "ContiCh", k, 0, v, 1); END(Success);
}
API eSnetSetContiJobDisableIo(int net, int _disable) {
    BEGIN; int k[1] = { 0 }, v[1] = { _disable }; kv_put(n, "ContiJobDisableIo", k, 0, v, 1); END(Success);
}
API eSnetSetCyclicTriggerParameter(int net, int pulse_count, int first_position, int pulse_interval, int pulse_time) {
    BEGIN; int k[1] = { 0 }, v[4] = { pulse_count, first_position, pulse_interval, pulse_time }; kv_put(n, "CyclicTriggerParameter", k, 0, v, 4); END(Success);
}
API eSnetSetCyclicTriggerPort(int net, int axis, int point) {
    BEGIN; AXIS(axis); int k[1] = { 0 }, v[2] = { axis, point }; kv_put(n, "CyclicTriggerPort", k, 0, v, 2); END(Success);
}
API eSnetSetCyclicTriggerPortEx(int net, int axis, int port, int point) {
    BEGIN; AXIS(axis); int k[1] = { 0 }, v[3] = { axis, port, point }; kv_put(n, "CyclicTriggerPortEx", k, 0, v, 3); END(Success);
}
API eSnetSetDelayBeforeErrorCheck(int net, int delay) {
    BEGIN; int k[1] = { 0 }, v[1] = { delay }; kv_put(n, "DelayBeforeErrorCheck", k, 0, v, 1); END(Success);
}
API eSnetSetDeltaTorqueLimit(int net, int axis, int negative_data, int positive_data) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2] = { negative_data, positive_data }; kv_put(n, "DeltaTorqueLimit", k, 1, v, 2); END(Success);
}
API eSnetSetDncDelay(int net, int delay) {
    BEGIN; int k[1] = { 0 }, v[1] = { delay }; kv_put(n, "DncDelay", k, 0, v, 1); END(Success);
}
API eSnetSetFieldbusCapture(int net, int axis, int port, int point) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2] = { port, point }; kv_put(n, "FieldbusCapture", k, 1, v, 2); END(Success);
}
API eSnetSetHomingMethod(int net, int axis, int direction, int sensor, int _use_z, int set_time, int zero_shift) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[5] = { direction, sensor, _use_z, set_time, zero_shift }; kv_put(n, "HomingMethod", k, 1, v, 5); END(Success);
}
API eSnetSetHomingMethodSpeed(int net, int axis, int velocity_0, int velocity_1, int velocity_2, int velocity_3, int accel_0, int accel_1) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[6] = { velocity_0, velocity_1, velocity_2, velocity_3, accel_0, accel_1 }; kv_put(n, "HomingMethodSpeed", k, 1, v, 6); END(Success);
}
API eSnetSetHomingShift(int net, int axis, int zero_offset, int set_time) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2] = { zero_offset, set_time }; kv_put(n, "HomingShift", k, 1, v, 2); END(Success);
}
API eSnetSetHomingShiftEx(int net, int axis, int velocity, int accel, int decel, int jerk_acc, int jerk_dec, int zero_offset, int set_time) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[7] = { velocity, accel, decel, jerk_acc, jerk_dec, zero_offset, set_time }; kv_put(n, "HomingShiftEx", k, 1, v, 7); END(Success);
}
API eSnetSetIoStop(int net, int axis, int enable, int address, int bit, int level, int decelTime) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[5] = { enable, address, bit, level, decelTime }; kv_put(n, "IoStop", k, 1, v, 5); END(Success);
}
API eSnetSetIoStopBit(int net, int axis, int enable, int bit, int level, int decelTime) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[4] = { enable, bit, level, decelTime }; kv_put(n, "IoStopBit", k, 1, v, 4); END(Success);
}
API eSnetSetLimitAction(int net, int axis, int _enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { _enable }; kv_put(n, "LimitAction", k, 1, v, 1); END(Success);
}
API eSnetSetMotorDirection(int net, int axis, int direction) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { direction }; kv_put(n, "MotorDirection", k, 1, v, 1); END(Success);
}
API eSnetSetOperationMode(int net, int axis, int mode) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { mode }; kv_put(n, "OperationMode", k, 1, v, 1); END(Success);
}
API eSnetSetPgvChoiceOfColorBlue(int net, int address, int *getdata) {
    BEGIN; int k[1] = { address }, v[1] = { 3 }; kv_put(n, "PgvColor", k, 1, v, 1); getdata[0] = v[0]; END(Success);
}
API eSnetSetPgvChoiceOfColorGreen(int net, int address, int *getdata) {
    BEGIN; int k[1] = { address }, v[1] = { 2 }; kv_put(n, "PgvColor", k, 1, v, 1); getdata[0] = v[0]; END(Success);
}
API eSnetSetPgvChoiceOfColorRed(int net, int address, int *getdata) {
    BEGIN; int k[1] = { address }, v[1] = { 1 }; kv_put(n, "PgvColor", k, 1, v, 1); getdata[0] = v[0]; END(Success);
}
API eSnetSetPgvSelectionOfDirection(int net, int address, int direction, int *getdata) {
    BEGIN; int k[1] = { address }, v[1] = { direction }; kv_put(n, "PgvDirection", k, 1, v, 1); getdata[0] = v[0]; END(Success);
}
API eSnetSetPositionCompensationEnable(int net, int axis, int temp_enable) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { temp_enable }; kv_put(n, "PositionCompensationEnable", k, 1, v, 1); END(Success);
}
API eSnetSetRollover(int net, int axis, int position) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[1] = { position }; kv_put(n, "Rollover", k, 1, v, 1); END(Success);
}
API eSnetSetSoftwarePositionLimit(int net, int axis, int negative_limit, int positive_limit) {
    BEGIN; AXIS(axis); int k[1] = { axis }, v[2] = { negative_limit, positive_limit }; kv_put(n, "SoftwarePositionLimit", k, 1, v, 2); END(Success);
}
API eSnetSetStopDcc(int net, int axis, int data) {
    BEGIN; AXIS(axis); int k[1] = { axis }; kv_put(n, "StopDcc", k, 1, &data, 1); END(Success);
}
API eSnetSetTriggerTimeLevel(int net, int channel, int axis, int time, int temp_level, int temp_mode) {
    BEGIN; AXIS(axis); int k[1] = { channel }, v[4] = { axis, time, temp_level, temp_mode }; kv_put(n, "TriggerTimeLevel", k, 1, v, 4); END(Success);
}
API eSnetSetTriggerTimeLevelEx(int net, int channel, int axis, int port, int point, int time, int temp_level, int temp_mode) {
    BEGIN; AXIS(axis); int k[1] = { channel }, v[6] = { axis, port, point, time, temp_level, temp_mode }; kv_put(n, "TriggerTimeLevelEx", k, 1, v, 6); END(Success);
}
API eSnetSetTriggerTimeLevelNode(int net, int channel, int axis, int node_id, int node_channel, int point, int time, int temp_level, int temp_mode) {
    BEGIN; AXIS(axis); int k[1] = { channel }, v[7] = { axis, node_id, node_channel, point, time, temp_level, temp_mode }; kv_put(n, "TriggerTimeLevelNode", k, 1, v, 7); END(Success);
}
API eSnetSetUserLogSection(int net, int _use, int section) {
    BEGIN; int k[1] = { 0 }, v[2] = { _use, section }; kv_put(n, "UserLogSection", k, 0, v, 2); END(Success);
}
