-- Banco de assinantes consultado por User.Login (src/Global/User.cs), em sua forma mais simples.
-- Não contém nenhum usuário, portanto todo login é recusado. Carregar como root:
--     mysql < db/oraculo.sql

CREATE DATABASE IF NOT EXISTS oracu573_oraculo;

CREATE TABLE IF NOT EXISTS oracu573_oraculo.usuarios (
    nome VARCHAR(255) NOT NULL,
    senha VARCHAR(255) NOT NULL
);

-- Conta com que User.Login se conecta. Uma conexão TCP a localhost chega de 127.0.0.1, que o
-- servidor resolve para localhost.
DROP USER IF EXISTS '<DB_USER>'@'localhost';
CREATE USER '<DB_USER>'@'localhost' IDENTIFIED BY '<DB_PASSWORD>';
GRANT SELECT ON oracu573_oraculo.usuarios TO '<DB_USER>'@'localhost';

-- MySql.Data 6.9 lê SHOW COLLATION ao conectar e falha com os Id NULL que o MariaDB (10.10 em
-- diante) dá às collations UCA 14.0; este modo faz o servidor informar um Id para elas.
SET GLOBAL old_mode = CONCAT(@@global.old_mode, ',NO_NULL_COLLATION_IDS');
