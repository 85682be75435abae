# Stand-in for the SSH MFA gateway (ssh-gateway.example:22) and the remote desktop host behind it (127.0.0.1:3389).
# The gateway takes the password by the password method (answered as partial success), then asks for the
# one-time code by keyboard-interactive ("OTP: "), and serves direct-tcpip by connecting to the host and port asked for.
# The host answers each connection with one line that names it and keeps it open until the client closes it.
# Usage: /usr/bin/python3 gateway.py ACCOUNT PASSWORD OTP
import socket
import sys
import threading

import paramiko

ACCOUNT, PASSWORD, OTP = sys.argv[1:4]
HOST_KEY = paramiko.RSAKey.generate(2048)


def listen(port):
    s = socket.socket(socket.AF_INET, socket.SOCK_STREAM)
    s.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
    s.bind(('127.0.0.1', port))
    s.listen(16)
    return s


def pump(src, dst):
    try:
        while True:
            data = src.recv(65536)
            if not data:
                break
            dst.sendall(data)
    except OSError:
        pass
    finally:
        dst.close()
        src.close()


class Gateway(paramiko.ServerInterface):
    def __init__(self):
        self.password_ok = False
        self.sockets = {}

    def get_allowed_auths(self, username):
        return 'keyboard-interactive' if self.password_ok else 'password,keyboard-interactive'

    def check_auth_password(self, username, password):
        if username == ACCOUNT and password == PASSWORD:
            self.password_ok = True
            return paramiko.AUTH_PARTIALLY_SUCCESSFUL
        return paramiko.AUTH_FAILED

    def check_auth_interactive(self, username, submethods):
        if not self.password_ok:
            return paramiko.AUTH_FAILED
        return paramiko.server.InteractiveQuery('', '', ('OTP: ', False))

    def check_auth_interactive_response(self, responses):
        return paramiko.AUTH_SUCCESSFUL if list(responses) == [OTP] else paramiko.AUTH_FAILED

    def check_channel_direct_tcpip_request(self, chanid, origin, destination):
        try:
            self.sockets[chanid] = socket.create_connection(destination, timeout=10)
        except OSError:
            return paramiko.OPEN_FAILED_CONNECT_FAILED
        self.sockets[chanid].settimeout(None)
        return paramiko.OPEN_SUCCEEDED

    def check_channel_request(self, kind, chanid):
        return paramiko.OPEN_FAILED_ADMINISTRATIVELY_PROHIBITED


def serve_ssh(client):
    transport = paramiko.Transport(client)
    transport.add_server_key(HOST_KEY)
    gateway = Gateway()
    try:
        transport.start_server(server=gateway)
    except (paramiko.SSHException, EOFError):
        return
    while transport.is_active():
        channel = transport.accept(1)
        if channel is None:
            continue
        target = gateway.sockets.pop(channel.get_id())
        threading.Thread(target=pump, args=(channel, target), daemon=True).start()
        threading.Thread(target=pump, args=(target, channel), daemon=True).start()


def serve_host(client):
    try:
        client.sendall(b'remote desktop host stand-in on %s\r\n' % socket.gethostname().encode())
        while client.recv(65536):
            pass
    except OSError:
        pass
    client.close()


def accept(server, handler):
    while True:
        client, _ = server.accept()
        threading.Thread(target=handler, args=(client,), daemon=True).start()


servers = [(listen(22), serve_ssh), (listen(3389), serve_host)]
for server, handler in servers:
    threading.Thread(target=accept, args=(server, handler), daemon=True).start()
print('gateway on 127.0.0.1:22, host on 127.0.0.1:3389', flush=True)
threading.Event().wait()
