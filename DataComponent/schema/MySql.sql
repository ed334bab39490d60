-- DataComponent, MySQL side: what the library's own code needs in the target database.
-- Load it with the mariadb (or mysql) client: mariadb <database> < DataComponent/schema/MySql.sql

-- CMySqlDataQueryAcess.Run(sql, …) does not run the query itself: it calls this procedure with the
-- text as v_querysql, and reads back the rows the statement returns.
DELIMITER //
CREATE PROCEDURE RunSql(IN v_querysql TEXT)
BEGIN
  SET @s = v_querysql;
  PREPARE st FROM @s;
  EXECUTE st;
  DEALLOCATE PREPARE st;
END //
DELIMITER ;
