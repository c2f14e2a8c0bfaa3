/*
 * Reads and writes hall layouts in MySQL, mapping pos_hall, pos_wall and pos_table rows to Salon,
 * Wall and RestaurantTable objects. Each method opens its own connection from
 * DAL.DAL_GENERAL.str_connection_string and disposes it before returning, so calls share no state.
 * Walls and tables are saved together by deleting all of a hall's rows and inserting the in-memory
 * lists again in one transaction. A single table's status can also be changed on its own.
 * SaveSalonAtomic never inserts a pos_hall row, so a new hall gets its id from CreateSalon first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using MySql.Data.MySqlClient;

namespace PELRIMEX
{
    public static class DbService
    {
        /// <summary>
        /// Opens a connection and closes it at once, only to probe it. Any exception is caught and
        /// its message returned through error, which is null on success, so connection failures
        /// come back as false instead of being thrown.
        /// </summary>
        public static bool TestConnection(out string error)
        {
            try
            {
                using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
                {
                    conn.Open();
                    error = null;
                    return true;
                }
            }
            catch (System.Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Loads only hall headers, in hal_id order, and leaves Walls and Tables empty, so use
        /// LoadSalonDetails to get a full layout. An empty pos_hall gives an empty list, and
        /// database errors reach the caller.
        /// </summary>
        public static List<Salon> GetAllSalons()
        {
            List<Salon> salons = new List<Salon>();
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();
                string query = "SELECT hal_id, hal_name, canvas_width, canvas_height FROM pos_hall ORDER BY hal_id ASC";
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        salons.Add(new Salon
                        {
                            Id = reader.GetInt32("hal_id"),
                            Name = reader.GetString("hal_name"),
                            CanvasWidth = reader.GetInt32("canvas_width"),
                            CanvasHeight = reader.GetInt32("canvas_height")
                        });
                    }
                }
            }
            return salons;
        }

        /// <summary>
        /// Builds one complete Salon with three queries on one connection: the hall row, then its
        /// walls, then its tables.
        /// </summary>
        public static Salon LoadSalonDetails(int salonId)
        {
            Salon salon = null;
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();

                string queryHall = "SELECT hal_id, hal_name, canvas_width, canvas_height FROM pos_hall   WHERE hal_id = @id";
                using (MySqlCommand cmd = new MySqlCommand(queryHall, conn))
                {
                    cmd.Parameters.AddWithValue("@id", salonId);
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        if (reader.Read())
                        {
                            salon = new Salon
                            {
                                Id = reader.GetInt32("hal_id"),
                                Name = reader.GetString("hal_name"),
                                CanvasWidth = reader.GetInt32("canvas_width"),
                                CanvasHeight = reader.GetInt32("canvas_height")
                            };
                        }
                    }
                }
                // An unknown id returns null before the wall and table queries run, and that null
                // is how callers learn that the hall does not exist.
                if (salon == null) return null;

                // جلب الجدران
                string queryWalls = "SELECT wal_id, hal_id, start_x, start_y, end_x, end_y, thickness FROM pos_wall WHERE hal_id = @id";
                // Each reader is disposed before the next command executes, because a MySQL
                // connection allows only one open data reader at a time.
                using (MySqlCommand cmd = new MySqlCommand(queryWalls, conn))
                {
                    cmd.Parameters.AddWithValue("@id", salonId);
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // SalonId is set from the argument rather than read from the hal_id
                            // column, which the WHERE clause already makes equal.
                            salon.Walls.Add(new Wall
                            {
                                Id = reader.GetInt32("wal_id"),
                                SalonId = salonId,
                                Start = new PointF(reader.GetFloat("start_x"), reader.GetFloat("start_y")),
                                End = new PointF(reader.GetFloat("end_x"), reader.GetFloat("end_y")),
                                Thickness = reader.GetFloat("thickness")
                            });
                        }
                    }
                }

                // جلب الطاولات
                string queryTables = "SELECT tbl_id, hal_id, tbl_number, shape_type, pos_x, pos_y, width, height, rotation, capacity, status, color_hex FROM pos_table WHERE hal_id = @id";
                using (MySqlCommand cmd = new MySqlCommand(queryTables, conn))
                {
                    cmd.Parameters.AddWithValue("@id", salonId);
                    using (MySqlDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // shape_type and status are cast straight to the enums with no range
                            // check, so a number with no matching member becomes an unnamed enum
                            // value. color_hex is parsed back from the string that SaveSalonAtomic
                            // wrote.
                            salon.Tables.Add(new RestaurantTable
                            {
                                Id = reader.GetInt32("tbl_id"),
                                SalonId = salonId,
                                TableNumber = reader.GetString("tbl_number"),
                                Shape = (TableShape)reader.GetInt32("shape_type"),
                                X = reader.GetFloat("pos_x"),
                                Y = reader.GetFloat("pos_y"),
                                Width = reader.GetFloat("width"),
                                Height = reader.GetFloat("height"),
                                Rotation = reader.GetFloat("rotation"),
                                Capacity = reader.GetInt32("capacity"),
                                Status = (TableStatus)reader.GetInt32("status"),
                                BaseColor = ColorTranslator.FromHtml(reader.GetString("color_hex"))
                            });
                        }
                    }
                }
            }
            return salon;
        }

        /// <summary>
        /// Replaces the stored layout of an existing hall with the in-memory one inside a single
        /// transaction. It renames the hall, deletes all of the hall's walls and tables, then
        /// inserts every wall and table from the lists. Any failure rolls back, so the database
        /// keeps either the old layout or the whole new one. Canvas size is not written.
        /// </summary>
        public static void SaveSalonAtomic(Salon salon)
        {
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();
                using (MySqlTransaction transaction = conn.BeginTransaction())
                {
                    try
                    {
                        // تحديث اسم الصالة
                        string updateHall = "UPDATE pos_hall SET hal_name = @name WHERE hal_id = @id";
                        // Only the name is updated. If salon.Id has no pos_hall row, this updates
                        // nothing, but the deletes and inserts below still run under that id.
                        using (MySqlCommand cmd = new MySqlCommand(updateHall, conn, transaction))
                        {
                            cmd.Parameters.AddWithValue("@name", salon.Name);
                            cmd.Parameters.AddWithValue("@id", salon.Id);
                            cmd.ExecuteNonQuery();
                        }

                        // حذف القديم لإعادة الحفظ
                        using (MySqlCommand cmdClearWalls = new MySqlCommand("DELETE FROM pos_wall WHERE hal_id = @id", conn, transaction))
                        {
                            // Deleting before inserting recreates the wall and table rows on every
                            // save. The inserts pass no id, so to get the new ids, for example for
                            // UpdateSingleTableStatus, reload the hall with LoadSalonDetails.
                            cmdClearWalls.Parameters.AddWithValue("@id", salon.Id);
                            cmdClearWalls.ExecuteNonQuery();
                        }

                        using (MySqlCommand cmdClearTables = new MySqlCommand("DELETE FROM pos_table WHERE hal_id = @id", conn, transaction))
                        {
                            cmdClearTables.Parameters.AddWithValue("@id", salon.Id);
                            cmdClearTables.ExecuteNonQuery();
                        }

                        // حقن الجدران
                        foreach (var w in salon.Walls)
                        {
                            // Each wall gets its own command. An empty Walls list simply leaves
                            // the hall with no walls after the deletes.
                            string insertWall = "INSERT INTO pos_wall (hal_id, start_x, start_y, end_x, end_y, thickness) VALUES (@sid, @sx, @sy, @ex, @ey, @th)";
                            using (MySqlCommand cmd = new MySqlCommand(insertWall, conn, transaction))
                            {
                                // hal_id comes from salon.Id, not w.SalonId, so every row lands
                                // under the hall being saved.
                                cmd.Parameters.AddWithValue("@sid", salon.Id);
                                cmd.Parameters.AddWithValue("@sx", w.Start.X);
                                cmd.Parameters.AddWithValue("@sy", w.Start.Y);
                                cmd.Parameters.AddWithValue("@ex", w.End.X);
                                cmd.Parameters.AddWithValue("@ey", w.End.Y);
                                cmd.Parameters.AddWithValue("@th", w.Thickness);
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // حقن الطاولات
                        foreach (var t in salon.Tables)
                        {
                            string insertTable = "INSERT INTO pos_table (hal_id, tbl_number, shape_type, pos_x, pos_y, width, height, rotation, capacity, status, color_hex) " +
                                                 "VALUES (@sid, @tno, @st, @px, @py, @w, @h, @rot, @cap, @status, @col)";
                            using (MySqlCommand cmd = new MySqlCommand(insertTable, conn, transaction))
                            {
                                cmd.Parameters.AddWithValue("@sid", salon.Id);
                                // Trim strips surrounding spaces from the number before it is
                                // stored. A null TableNumber throws here, which rolls the whole
                                // save back.
                                cmd.Parameters.AddWithValue("@tno", t.TableNumber.Trim());
                                cmd.Parameters.AddWithValue("@st", (int)t.Shape);
                                cmd.Parameters.AddWithValue("@px", t.X);
                                cmd.Parameters.AddWithValue("@py", t.Y);
                                cmd.Parameters.AddWithValue("@w", t.Width);
                                cmd.Parameters.AddWithValue("@h", t.Height);
                                cmd.Parameters.AddWithValue("@rot", t.Rotation);
                                cmd.Parameters.AddWithValue("@cap", t.Capacity);
                                cmd.Parameters.AddWithValue("@status", (int)t.Status);
                                // ToHtml writes no alpha, so any transparency in BaseColor is
                                // lost. Named colours are written by name, which FromHtml reads
                                // back on load.
                                cmd.Parameters.AddWithValue("@col", ColorTranslator.ToHtml(t.BaseColor));
                                cmd.ExecuteNonQuery();
                            }
                        }

                        // Commit runs only once every update, delete and insert above has
                        // succeeded.
                        transaction.Commit();
                    }
                    catch
                    {
                        // Rollback also undoes the deletes, so no hall is left empty. The bare
                        // throw then passes the original exception and its stack to the caller.
                        transaction.Rollback();
                        throw;
                    }
                }
            }
        }

        /// <summary>
        /// Changes one table's status on its own connection without a transaction. An id that
        /// matches no row updates nothing and raises no error, and no in-memory RestaurantTable is
        /// changed.
        /// </summary>
        public static void UpdateSingleTableStatus(int tableId, TableStatus status)
        {
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();
                string query = "UPDATE pos_table SET status = @st WHERE tbl_id = @id";
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@st", (int)status);
                    cmd.Parameters.AddWithValue("@id", tableId);
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Inserts a hall with only its name and returns the new id from LAST_INSERT_ID. That value
        /// is read in the same batch on the same connection, so an insert made by another session
        /// cannot be returned. Other columns, including canvas size, are given no values here.
        /// </summary>
        public static int CreateSalon(string name)
        {
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();
                string query = "INSERT INTO pos_hall (hal_name) VALUES (@name); SELECT LAST_INSERT_ID();";
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@name", name);
                    return Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
        }

        /// <summary>
        /// Issues a delete for the pos_hall row only, with no statement for the hall's pos_wall or
        /// pos_table rows. An id that matches no row affects nothing and raises no error.
        /// </summary>
        public static void DeleteSalon(int salonId)
        {
            using (MySqlConnection conn = new MySqlConnection(DAL.DAL_GENERAL.str_connection_string))
            {
                conn.Open();
                string query = "DELETE FROM pos_hall WHERE hal_id = @id";
                using (MySqlCommand cmd = new MySqlCommand(query, conn))
                {
                    cmd.Parameters.AddWithValue("@id", salonId);
                    int affected = cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
