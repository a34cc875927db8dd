CREATE TABLE Usuario (Id serial PRIMARY KEY, Nome text, Email text, GestorId integer);
CREATE TABLE Inscricao (Id serial PRIMARY KEY, UsuarioId integer, Curso text, Online boolean DEFAULT false, DataFim date,
    PrazoCancelamento date, Concluida boolean DEFAULT false, AvaliacaoReacao boolean DEFAULT false, AvaliacaoEficacia boolean DEFAULT false);
CREATE TABLE Trilha (Id serial PRIMARY KEY, Nome text, Obrigatoria boolean DEFAULT false);
CREATE TABLE TrilhaUsuario (Id serial PRIMARY KEY, TrilhaId integer, UsuarioId integer, Prazo date, Concluida boolean DEFAULT false);
CREATE TABLE Comunicado (Id serial PRIMARY KEY, TrilhaId integer, Titulo text, Texto text);
CREATE TABLE EtapaPDI (Id serial PRIMARY KEY, UsuarioId integer, Descricao text, Prazo date, Concluida boolean DEFAULT false);
CREATE TABLE Solicitacao (Id serial PRIMARY KEY, UsuarioId integer, Descricao text, Aprovada boolean);
CREATE TABLE Certificado (Id serial PRIMARY KEY, UsuarioId integer, Nome text, DataValidade date);
CREATE TABLE PAT (Id serial PRIMARY KEY, UsuarioId integer, Curso text, DataPrevista date);
CREATE TABLE MensagemEmail (Id serial PRIMARY KEY, Rotina text, Referencia integer, Destinatario text, Assunto text, Corpo text, DataEnvio timestamp);
