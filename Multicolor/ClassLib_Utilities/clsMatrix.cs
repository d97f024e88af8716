/*
 * Small dense matrix routines on jagged arrays. A matrix is held by columns: m[column][row], so a
 * [NumCoef][NumDyes] coefficient array is the dyes-by-channels matrix. MatrixMult gives A·B,
 * MatrixByArray gives A·v, MatrixTranspose the transpose and MatrixInverse the inverse (Gauss-Jordan
 * with partial pivoting; a singular matrix throws).
 */
using System;

namespace ClassLib_Utilities
{
    public static class clsMatrix
    {
        public static double[][] MatrixTranspose(double[][] a)
        {
            double[][] t = new double[a[0].Length][];
            for (int i = 0; i < t.Length; i++)
            {
                t[i] = new double[a.Length];
                for (int j = 0; j < a.Length; j++)
                    t[i][j] = a[j][i];
            }
            return t;
        }

        public static double[][] MatrixMult(double[][] a, double[][] b)
        {
            // (A·B)[row, col] = sum over k of A[row, k]·B[k, col], with A[row, k] = a[k][row].
            double[][] r = new double[b.Length][];
            for (int col = 0; col < b.Length; col++)
            {
                r[col] = new double[a[0].Length];
                for (int row = 0; row < a[0].Length; row++)
                    for (int k = 0; k < a.Length; k++)
                        r[col][row] += a[k][row] * b[col][k];
            }
            return r;
        }

        public static double[] MatrixByArray(double[][] a, double[] v)
        {
            double[] r = new double[a[0].Length];
            for (int row = 0; row < r.Length; row++)
                for (int k = 0; k < a.Length; k++)
                    r[row] += a[k][row] * v[k];
            return r;
        }

        public static double[][] MatrixInverse(double[][] a)
        {
            int n = a.Length;
            double[][] m = new double[n][], inv = new double[n][];
            for (int i = 0; i < n; i++)
            {
                m[i] = (double[])a[i].Clone();
                inv[i] = new double[n];
                inv[i][i] = 1;
            }
            for (int c = 0; c < n; c++)
            {
                int p = c;
                for (int i = c + 1; i < n; i++)
                    if (Math.Abs(m[i][c]) > Math.Abs(m[p][c]))
                        p = i;
                if (Math.Abs(m[p][c]) < 1e-12)
                    throw new Exception("Matrix is singular");
                double[] t = m[c]; m[c] = m[p]; m[p] = t;
                t = inv[c]; inv[c] = inv[p]; inv[p] = t;
                double d = m[c][c];
                for (int j = 0; j < n; j++) { m[c][j] /= d; inv[c][j] /= d; }
                for (int i = 0; i < n; i++)
                {
                    double f = m[i][c];
                    if (i == c || f == 0) continue;
                    for (int j = 0; j < n; j++) { m[i][j] -= f * m[c][j]; inv[i][j] -= f * inv[c][j]; }
                }
            }
            return inv;
        }
    }
}
