/*
 * Stand-in for the PCIe1711 board's native driver (PCIe1711.dll), built as libPCIe1711.so.
 * There is no board on these machines: this plain replacement exports only the entry points that
 * the PCIe1711 class calls, and models one board of 4 modules with 3 timers each. Every answer is
 * computed from the calls it got; a timer on the 10 MHz internal clock counts on the machine's
 * monotonic clock, and a thread of its own calls the interrupt routine as the driver would.
 */
#include <pthread.h>
#include <stdint.h>
#include <time.h>
#include <unistd.h>

#define MODULES 4
#define TIMERS 3
#define CLOCK_INTERNAL 2
#define MODE_SQUARE_WAVE 3

typedef void (*interrupt_routine)(void *handle, uint8_t overflow, uint32_t source, uint32_t mask, void *args, uint32_t argsSize);

struct timer {
	uint8_t mode, clock, clock_level, output_level, gate;
	uint32_t reload;
	uint8_t enabled, interrupt;
	uint32_t start_value;   /* count at start_ns */
	uint64_t start_ns;
	uint64_t periods_signalled;
};

static struct board {
	pthread_mutex_t lock;
	struct timer timers[MODULES][TIMERS];
	interrupt_routine routine;
	pthread_t thread;
	int thread_running;
} board = { PTHREAD_MUTEX_INITIALIZER };

static uint64_t now_ns(void)
{
	struct timespec ts;
	clock_gettime(CLOCK_MONOTONIC, &ts);
	return (uint64_t)ts.tv_sec * 1000000000u + (uint64_t)ts.tv_nsec;
}

/* Ticks of the 10 MHz clock since the timer was loaded; none when it is stopped or on the external clock. */
static uint64_t ticks(const struct timer *t)
{
	if (!t->enabled || t->clock != CLOCK_INTERNAL)
		return 0;
	return (now_ns() - t->start_ns) / 100;
}

/* Times the count has passed 0 and started again from the reload value since it was loaded. */
static uint64_t periods(const struct timer *t)
{
	uint64_t n = ticks(t);
	return n <= t->start_value ? 0 : 1 + (n - t->start_value - 1) / ((uint64_t)t->reload + 1);
}

static uint32_t count(const struct timer *t)
{
	uint64_t n = ticks(t);
	if (n <= t->start_value)
		return t->start_value - (uint32_t)n;
	return t->reload - (uint32_t)((n - t->start_value - 1) % ((uint64_t)t->reload + 1));
}

static void load(struct timer *t, uint32_t value)
{
	t->start_value = value;
	t->start_ns = now_ns();
	t->periods_signalled = 0;
}

/* Locks the board and finds the timer, or returns a non-zero status with the board unlocked. */
static short find(void *handle, uint8_t module, uint8_t timer, struct timer **t)
{
	if (handle != &board)
		return -1;
	if (module >= MODULES)
		return -2;
	if (timer >= TIMERS)
		return -3;
	pthread_mutex_lock(&board.lock);
	*t = &board.timers[module][timer];
	return 0;
}

short i_PCIe1711_OpenBoardViaIndex(uint8_t b_BoardIndex, void **ph_DeviceHandle)
{
	if (b_BoardIndex != 0)
		return -1;
	*ph_DeviceHandle = &board;
	return 0;
}

/* Calls the routine once for each period that elapsed on a timer enabled with interrupts. */
static void *interrupt_thread(void *unused)
{
	(void)unused;
	for (;;) {
		uint32_t pending[MODULES][TIMERS] = { { 0 } };
		pthread_mutex_lock(&board.lock);
		if (!board.thread_running) {
			pthread_mutex_unlock(&board.lock);
			return NULL;
		}
		interrupt_routine routine = board.routine;
		for (int m = 0; m < MODULES; m++)
			for (int n = 0; n < TIMERS; n++) {
				struct timer *t = &board.timers[m][n];
				if (!t->enabled || !t->interrupt)
					continue;
				uint64_t p = periods(t);
				pending[m][n] = (uint32_t)(p - t->periods_signalled);
				t->periods_signalled = p;
			}
		pthread_mutex_unlock(&board.lock);
		for (int m = 0; m < MODULES; m++)
			for (int n = 0; n < TIMERS; n++)
				for (uint32_t i = 0; i < pending[m][n]; i++)
					routine(&board, 0, (uint32_t)m, 1u << n, NULL, 0);
		usleep(1000);
	}
}

short i_PCIe1711_SetBoardIntRoutine(void *h_DeviceHandle, interrupt_routine interruptFunction)
{
	if (h_DeviceHandle != &board)
		return -1;
	pthread_mutex_lock(&board.lock);
	board.routine = interruptFunction;
	int start = !board.thread_running;
	board.thread_running = 1;
	pthread_mutex_unlock(&board.lock);
	if (start && pthread_create(&board.thread, NULL, interrupt_thread, NULL) != 0) {
		board.thread_running = 0;
		return -4;
	}
	return 0;
}

short i_PCIe1711_ResetBoardIntRoutine(void *h_DeviceHandle)
{
	if (h_DeviceHandle != &board)
		return -1;
	pthread_mutex_lock(&board.lock);
	int running = board.thread_running;
	board.thread_running = 0;
	pthread_mutex_unlock(&board.lock);
	if (running)
		pthread_join(board.thread, NULL);
	board.routine = NULL;
	return 0;
}

short i_PCIe1711_InitTimer(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint8_t b_TimerMode, uint32_t dw_ReloadValue, uint8_t b_InputClockSelection, uint8_t b_InputClockLevel, uint8_t b_OutputLevel, uint8_t b_HardwareGateLevel)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	t->mode = b_TimerMode;
	t->reload = dw_ReloadValue;
	t->clock = b_InputClockSelection;
	t->clock_level = b_InputClockLevel;
	t->output_level = b_OutputLevel;
	t->gate = b_HardwareGateLevel;
	load(t, dw_ReloadValue);
	pthread_mutex_unlock(&board.lock);
	return 0;
}

short i_PCIe1711_EnableTimer(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint8_t b_InterruptEnable)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	if (!t->enabled)
		load(t, t->start_value);
	t->enabled = 1;
	t->interrupt = b_InterruptEnable == 1;
	pthread_mutex_unlock(&board.lock);
	return 0;
}

short i_PCIe1711_DisableTimer(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	t->start_value = count(t);
	t->enabled = 0;
	pthread_mutex_unlock(&board.lock);
	return 0;
}

short i_PCIe1711_WriteTimerValue(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint32_t dw_Value)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	load(t, dw_Value);
	pthread_mutex_unlock(&board.lock);
	return 0;
}

short i_PCIe1711_ReadTimerValue(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint32_t *pdw_Value)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	*pdw_Value = count(t);
	pthread_mutex_unlock(&board.lock);
	return 0;
}

/* Active (the level given to InitTimer) while the timer runs, inactive otherwise; the square wave is
   active in the first half of each period. */
short i_PCIe1711_GetTimerOutputLevel(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint8_t *pb_Value)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	int active = t->enabled && (t->mode != MODE_SQUARE_WAVE || count(t) > t->reload / 2);
	*pb_Value = active ? t->output_level : !t->output_level;
	pthread_mutex_unlock(&board.lock);
	return 0;
}

short i_PCIe1711_GetTimerProgressStatusEx(void *h_DeviceHandle, uint8_t b_ModuleNbr, uint8_t b_TimerNbr, uint8_t *pb_Status)
{
	struct timer *t;
	short ret = find(h_DeviceHandle, b_ModuleNbr, b_TimerNbr, &t);
	if (ret != 0)
		return ret;
	*pb_Status = t->enabled;
	pthread_mutex_unlock(&board.lock);
	return 0;
}
