/*
 * Stand-in for the RTC5/RTC6 scanner card's native DLL (a device this machine lacks), built with
 * gcc into libRTC6DLLx64.so and libRTC5DLLx64.so. It exports the functions that RTC6Wrap and
 * RTC5Wrap bind, for one card: it keeps the head position and the encoder counters in bits,
 * records samples while a trigger is set, and checks that the files it is asked to load exist.
 * Everything else takes its arguments and does nothing.
 */
#include <math.h>
#include <stdint.h>
#include <sys/stat.h>
#include <time.h>

typedef uint32_t UINT;
typedef int32_t INT;

#define MAX_SAMPLES 0x100000
#define LOAD_ERROR 11

static INT pos_x, pos_y, pos_z;
static INT encoder[2];
static UINT last_error;
static double timer_start;
static int recording;
static UINT signals[4];
static UINT sample_count;
static INT samples[4][MAX_SAMPLES];

static double now_seconds(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

static UINT load_result(const char *path, int folder_allowed)
{
    struct stat st;
    if (path != 0 && stat(path, &st) == 0 && (folder_allowed || S_ISREG(st.st_mode)))
        return 0;
    last_error = LOAD_ERROR;
    return LOAD_ERROR;
}

/* Sets the position, and adds one sample a channel while recording. */
static void move_to(INT x, INT y, INT z, int laser_on)
{
    pos_x = x;
    pos_y = y;
    pos_z = z;
    if (!recording || sample_count >= MAX_SAMPLES)
        return;
    for (int c = 0; c < 4; c++)
    {
        INT value = 0;
        switch (signals[c])
        {
        case 0: value = laser_on; break;
        case 7: value = pos_x; break;
        case 8: value = pos_y; break;
        case 9: value = pos_z; break;
        }
        samples[c][sample_count] = value;
    }
    sample_count++;
}

static void start_recording(UINT s1, UINT s2, UINT s3, UINT s4)
{
    signals[0] = s1;
    signals[1] = s2;
    signals[2] = s3;
    signals[3] = s4;
    sample_count = 0;
    recording = 1;
}

/* DLL and card */
UINT init_rtc5_dll(void) { return 0; }
UINT init_rtc6_dll(void) { return 0; }
void free_rtc5_dll(void) { }
void free_rtc6_dll(void) { }
UINT select_rtc(UINT card) { return card; }
UINT acquire_rtc(UINT card) { return card; }
UINT release_rtc(UINT card) { return card; }
UINT get_dll_version(void) { return 0; }
UINT get_last_error(void) { return last_error; }
double get_time(void) { return now_seconds() - timer_start; }
void save_and_restart_timer(void) { timer_start = now_seconds(); }
UINT n_load_program_file(UINT card, const char *path) { return load_result(path, 1); }
UINT n_load_correction_file(UINT card, const char *name, UINT no, UINT dim) { return load_result(name, 0); }
UINT n_get_rtc_version(UINT card) { return 0; }
UINT n_get_list_space(UINT card) { return 0; }
UINT n_get_marking_info(UINT card) { return 0; }
UINT n_get_startstop_info(UINT card) { return 0; }
UINT n_read_status(UINT card) { return 0; }
void n_get_status(UINT card, UINT *status, UINT *pos) { *status = 0; *pos = 0; }
UINT n_load_list(UINT card, UINT list, UINT pos) { return 0; }
UINT n_upload_transform(UINT card, UINT head, UINT *ptr) { return 0; }
UINT transform(INT *sig1, INT *sig2, UINT *ptr, UINT code) { return 0; }

/* Moves */
void n_goto_xy(UINT card, INT x, INT y) { move_to(x, y, pos_z, 0); }
void n_goto_xyz(UINT card, INT x, INT y, INT z) { move_to(x, y, z, 0); }
void n_jump_abs(UINT card, INT x, INT y) { move_to(x, y, pos_z, 0); }
void n_jump_rel(UINT card, INT dx, INT dy) { move_to(pos_x + dx, pos_y + dy, pos_z, 0); }
void n_jump_abs_3d(UINT card, INT x, INT y, INT z) { move_to(x, y, z, 0); }
void n_jump_rel_3d(UINT card, INT dx, INT dy, INT dz) { move_to(pos_x + dx, pos_y + dy, pos_z + dz, 0); }
void n_mark_abs(UINT card, INT x, INT y) { move_to(x, y, pos_z, 1); }
void n_mark_rel(UINT card, INT dx, INT dy) { move_to(pos_x + dx, pos_y + dy, pos_z, 1); }
void n_para_jump_abs(UINT card, INT x, INT y, UINT p) { move_to(x, y, pos_z, 0); }
void n_para_jump_rel(UINT card, INT dx, INT dy, UINT p) { move_to(pos_x + dx, pos_y + dy, pos_z, 0); }
void n_para_mark_abs(UINT card, INT x, INT y, UINT p) { move_to(x, y, pos_z, 1); }
void n_para_mark_rel(UINT card, INT dx, INT dy, UINT p) { move_to(pos_x + dx, pos_y + dy, pos_z, 1); }

/* Turns the position about the centre (x, y) by angle degrees, clockwise for a positive angle
   (the card's direction, which the scanner classes negate for their callers). */
void n_arc_abs(UINT card, INT x, INT y, double angle)
{
    double a = angle * M_PI / 180.0, dx = pos_x - x, dy = pos_y - y;
    move_to((INT)lround(x + dx * cos(a) + dy * sin(a)), (INT)lround(y - dx * sin(a) + dy * cos(a)), pos_z, 1);
}

void n_fly_return(UINT card, INT x, INT y) { pos_x = x; pos_y = y; }
void n_home_position(UINT card, INT x, INT y) { pos_x = x; pos_y = y; }
void n_home_position_xyz(UINT card, INT x, INT y, INT z) { pos_x = x; pos_y = y; pos_z = z; }
void n_set_defocus(UINT card, INT shift) { pos_z = shift; }
void n_set_defocus_list(UINT card, INT shift) { pos_z = shift; }
void n_control_command(UINT card, UINT head, UINT axis, UINT data) { }

INT n_get_value(UINT card, UINT signal)
{
    switch (signal)
    {
    case 1: return pos_x;
    case 2: return pos_y;
    case 4: return pos_z;
    default: return 0;
    }
}

/* Encoders: a wait takes the stage to the awaited counter. */
void n_wait_for_encoder(UINT card, INT value, UINT no) { if (no < 2) encoder[no] = value; }
void n_wait_for_encoder_mode(UINT card, INT value, UINT no, INT mode) { if (no < 2) encoder[no] = value; }
void n_wait_for_encoder_in_range(UINT card, INT xmin, INT xmax, INT ymin, INT ymax) { encoder[0] = xmin; encoder[1] = ymin; }
void n_get_encoder(UINT card, INT *e0, INT *e1) { *e0 = encoder[0]; *e1 = encoder[1]; }

void n_read_encoder(UINT card, INT *e0_1, INT *e1_1, INT *e0_2, INT *e1_2)
{
    *e0_1 = *e0_2 = encoder[0];
    *e1_1 = *e1_2 = encoder[1];
}

/* Recording */
void n_set_trigger(UINT card, UINT period, UINT s1, UINT s2) { start_recording(s1, s2, UINT32_MAX, UINT32_MAX); }
void n_set_trigger4(UINT card, UINT period, UINT s1, UINT s2, UINT s3, UINT s4) { start_recording(s1, s2, s3, s4); }
void n_stop_trigger(UINT card) { recording = 0; }
void n_measurement_status(UINT card, UINT *busy, UINT *pos) { *busy = 0; *pos = sample_count; }

void n_get_waveform(UINT card, UINT channel, UINT number, INT *ptr)
{
    if (channel < 1 || channel > 4)
        return;
    for (UINT i = 0; i < number && i < sample_count; i++)
        ptr[i] = samples[channel - 1][i];
}

/* Commands that the stand-in takes and does nothing with */
void set_laser_pin_out(UINT pins) { }
void set_laser_pin_out_list(UINT pins) { }
void n_activate_fly_xy(UINT card, double sx, double sy) { }
void n_auto_change(UINT card) { }
void n_config_laser_signals(UINT card, UINT config) { }
void n_config_list(UINT card, UINT mem1, UINT mem2) { }
void n_disable_laser(UINT card) { }
void n_enable_laser(UINT card) { }
void n_execute_list(UINT card, UINT list) { }
void n_init_fly_2d(UINT card, INT ox, INT oy, UINT no) { }
void n_laser_on_list(UINT card, UINT period) { }
void n_laser_signal_off(UINT card) { }
void n_laser_signal_on(UINT card) { }
void n_long_delay(UINT card, UINT delay) { }
void n_para_laser_on_pulses_list(UINT card, UINT period, UINT pulses, UINT p) { }
void n_park_position(UINT card, UINT mode, INT x, INT y) { }
void n_park_return(UINT card, UINT mode, INT x, INT y) { }
void n_quit_loop(UINT card) { }
void n_select_cor_table(UINT card, UINT head_a, UINT head_b) { }
void n_set_angle(UINT card, UINT head, double angle, UINT at_once) { }
void n_set_angle_list(UINT card, UINT head, double angle, UINT at_once) { }
void n_set_control_mode(UINT card, UINT mode) { }
void n_set_end_of_list(UINT card) { }
void n_set_firstpulse_killer(UINT card, UINT length) { }
void n_set_fly_rot(UINT card, double resolution) { }
void n_set_fly_rot_pos(UINT card, double resolution) { }
void n_set_fly_x(UINT card, double scale) { }
void n_set_fly_y(UINT card, double scale) { }
void n_set_jump_speed(UINT card, double speed) { }
void n_set_jump_speed_ctrl(UINT card, double speed) { }
void n_set_laser_control(UINT card, UINT ctrl) { }
void n_set_laser_delays(UINT card, INT on_delay, UINT off_delay) { }
void n_set_laser_mode(UINT card, UINT mode) { }
void n_set_laser_timing(UINT card, UINT half_period, UINT length1, UINT length2, UINT time_base) { }
void n_set_mark_speed(UINT card, double speed) { }
void n_set_offset(UINT card, UINT head, INT x, INT y, UINT at_once) { }
void n_set_offset_list(UINT card, UINT head, INT x, INT y, UINT at_once) { }
void n_set_port_default(UINT card, UINT port, UINT value) { }
void n_set_rot_center(UINT card, INT x, INT y) { }
void n_set_rot_center_list(UINT card, INT x, INT y) { }
void n_set_scanner_delays(UINT card, UINT jump, UINT mark, UINT polygon) { }
void n_set_standby(UINT card, UINT half_period, UINT length) { }
void n_set_start_list(UINT card, UINT list) { }
void n_set_vector_control(UINT card, UINT ctrl, UINT value) { }
void n_set_wobbel_direction(UINT card, INT dx, INT dy) { }
void n_set_wobbel_mode(UINT card, UINT trans, UINT longi, double freq, INT mode) { }
void n_set_wobbel_vector(UINT card, double trans, double longi, UINT period, double power) { }
void n_simulate_encoder(UINT card, UINT no) { }
void n_start_loop(UINT card) { }
void n_stop_execution(UINT card) { }
void n_store_encoder(UINT card, UINT pos) { }
void n_write_da_x(UINT card, UINT x, UINT value) { }
void n_write_da_x_list(UINT card, UINT x, UINT value) { }
