/*
 * Stand-in for the native LWAnalysis.dll routines that clsLWAnalysis imports, built as
 * libLWAnalysis.so for Mono.
 * BiSquareFit: a robust straight-line fit y = slope * x + intercept by iteratively reweighted least
 * squares with Tukey's bisquare weights (tuning 4.685 times the residuals' median absolute
 * deviation / 0.6745), so far-off points get weight 0; residue is the weighted RMS residual.
 * DiscWaveletFilter: Haar discrete wavelet denoising, up to 6 levels, soft thresholding each detail
 * level at the universal threshold sigma * sqrt(2 ln n), sigma from the finest level's median
 * absolute deviation. Both return 0, or -1 for unusable input.
 */
#include <math.h>
#include <stdlib.h>
#include <string.h>

static int cmp_double(const void *a, const void *b)
{
    double x = *(const double *)a, y = *(const double *)b;
    return (x > y) - (x < y);
}

/* Median of |v[i]|; v is left untouched. */
static double median_abs(const double *v, int n)
{
    double *t = malloc(sizeof(double) * n), m;
    for (int i = 0; i < n; i++) t[i] = fabs(v[i]);
    qsort(t, n, sizeof(double), cmp_double);
    m = (n % 2) ? t[n / 2] : (t[n / 2 - 1] + t[n / 2]) / 2;
    free(t);
    return m;
}

/* Weighted least-squares line; -1 when the x values have no spread. */
static int wls(const double *x, const double *y, const double *w, int n, double *slope, double *icpt)
{
    double sw = 0, sx = 0, sy = 0, sxx = 0, sxy = 0, d;
    for (int i = 0; i < n; i++)
    {
        sw += w[i]; sx += w[i] * x[i]; sy += w[i] * y[i];
        sxx += w[i] * x[i] * x[i]; sxy += w[i] * x[i] * y[i];
    }
    d = sw * sxx - sx * sx;
    if (sw <= 0 || fabs(d) < 1e-300) return -1;
    *slope = (sw * sxy - sx * sy) / d;
    *icpt = (sy - *slope * sx) / sw;
    return 0;
}

int BiSquareFit(const double *x, const double *y, int len, double *slope, double *intercept, double *residue)
{
    double *w, *r, s, a = 0, b = 0, sw = 0, sr = 0;
    if (len < 2) return -1;
    w = malloc(sizeof(double) * len);
    r = malloc(sizeof(double) * len);
    for (int i = 0; i < len; i++) w[i] = 1;
    for (int it = 0; it < 50; it++)
    {
        double pa = a, pb = b;
        if (wls(x, y, w, len, &a, &b) != 0) { free(w); free(r); return -1; }
        for (int i = 0; i < len; i++) r[i] = y[i] - (a * x[i] + b);
        s = median_abs(r, len) / 0.6745;
        if (s < 1e-12) s = 1e-12;
        for (int i = 0; i < len; i++)
        {
            double u = r[i] / (4.685 * s);
            w[i] = fabs(u) < 1 ? (1 - u * u) * (1 - u * u) : 0;
        }
        if (it > 0 && fabs(a - pa) <= 1e-12 * (1 + fabs(a)) && fabs(b - pb) <= 1e-12 * (1 + fabs(b))) break;
    }
    for (int i = 0; i < len; i++) { sw += w[i]; sr += w[i] * r[i] * r[i]; }
    *slope = a;
    *intercept = b;
    *residue = sw > 0 ? sqrt(sr / sw) : 0;
    free(w); free(r);
    return 0;
}

int DiscWaveletFilter(const double *data, int len, double *denoised)
{
    int lens[7], levels = 0, n = len;
    double *c, *t, sigma = 0, thr;
    if (len < 2) return -1;
    c = malloc(sizeof(double) * len);
    t = malloc(sizeof(double) * len);
    memcpy(c, data, sizeof(double) * len);
    /* Forward: each level splits the first n values into n/2 averages (plus an odd last value
       carried along) followed by n/2 details. */
    while (levels < 6 && n >= 2)
    {
        int h = n / 2, m = n - h;
        for (int i = 0; i < h; i++)
        {
            t[i] = (c[2 * i] + c[2 * i + 1]) / sqrt(2.0);
            t[m + i] = (c[2 * i] - c[2 * i + 1]) / sqrt(2.0);
        }
        if (n % 2) t[h] = c[n - 1];
        memcpy(c, t, sizeof(double) * n);
        lens[levels++] = n;
        if (levels == 1) sigma = median_abs(c + m, h) / 0.6745;
        n = m;
    }
    thr = sigma * sqrt(2 * log((double)len));
    for (int i = n; i < len; i++)
        c[i] = c[i] > thr ? c[i] - thr : (c[i] < -thr ? c[i] + thr : 0);
    /* Inverse, from the coarsest level back. */
    while (levels > 0)
    {
        int nn = lens[--levels], h = nn / 2, m = nn - h;
        for (int i = 0; i < h; i++)
        {
            t[2 * i] = (c[i] + c[m + i]) / sqrt(2.0);
            t[2 * i + 1] = (c[i] - c[m + i]) / sqrt(2.0);
        }
        if (nn % 2) t[nn - 1] = c[h];
        memcpy(c, t, sizeof(double) * nn);
    }
    memcpy(denoised, c, sizeof(double) * len);
    free(c); free(t);
    return 0;
}
